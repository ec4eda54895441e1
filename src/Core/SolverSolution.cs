namespace NationalInstruments.PackageManagement.Core
{
    /// <summary>
    /// One step of a solution; the steps of one solution share its index.
    /// </summary>
    public class SolverSolution
    {
        public SolverSolution(int solutionIndex, string description)
        {
            SolutionIndex = solutionIndex;
            Description = description;
        }

        public int SolutionIndex { get; }

        public string Description { get; }
    }
}
