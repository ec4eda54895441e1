/*
 * Turns a solver problem into view data by grouping its solutions into one view model per run of
 * consecutive entries that share a solution index. The constructor walks the solutions in order,
 * starts a new group whenever the index changes and appends to the last group otherwise.
 * Description builds its text from the problem on each read.
 */
using NationalInstruments.PackageManagement.Core;
using System.Collections.ObjectModel;
using System.Globalization;

namespace NationalInstruments.PackageManagement.UI
{
    public class SolverProblemViewModel : BaseViewModel
    {
        private readonly IApplicationContext _applicationContext;
        private readonly SolverProblem _solverProblem;

        public SolverProblemViewModel(SolverProblem solverProblem, IApplicationContext applicationContext)
        {
            _solverProblem = solverProblem;
            _applicationContext = applicationContext;
            Solutions = new ObservableCollection<SolverSolutionIndexViewModel>();
            int solutionIndex = 0;
            // The flag is needed so that the first solution always opens a group, even if its
            // index happens to equal the starting value of 0.
            bool first = true;
            foreach (SolverSolution solution in _solverProblem.Solutions)
            {
                if (first)
                {
                    solutionIndex = solution.SolutionIndex;
                    Solutions.Add(new SolverSolutionIndexViewModel(solution, _applicationContext, true));
                    first = false;
                }
                else if (solutionIndex != solution.SolutionIndex)
                {
                    solutionIndex = solution.SolutionIndex;
                    Solutions.Add(new SolverSolutionIndexViewModel(solution, _applicationContext, true));
                }
                else
                {
                    // The list is never empty here, because the first solution has already added a
                    // group.
                    Solutions[Solutions.Count - 1].AddSolution(solution);
                }
            }
        }

        public string Description
        {
            get
            {
                bool shortCut = !_applicationContext.Settings.DisplayAdvancedDetails;   //if advanced details are not shown make the description shorter
                // The text is rebuilt on every read from the current UI culture and settings, and
                // the callback formats each relation's components.
                return _solverProblem.GetDescription(_applicationContext.PackageManagerModel.PackageManager, shortCut, CultureInfo.CurrentUICulture, (relation, _) =>
                {
                    return PackageMetadataViewModel.GetStringForRelationDependencyComponents(relation.Components, _applicationContext);
                });
            }
        }

        public ObservableCollection<SolverSolutionIndexViewModel> Solutions { get; }
    }
}
