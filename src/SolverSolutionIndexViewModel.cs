/*
 * Gathers the steps of one solution under their shared index for display. An entry starts with one
 * step, and AddSolution appends more without checking their index, so callers must keep each group
 * consistent. IsExpanded raises a change notice on every set, even when the value is unchanged.
 */
using NationalInstruments.PackageManagement.Core;
using System.Collections.ObjectModel;

namespace NationalInstruments.PackageManagement.UI
{
    public class SolverSolutionIndexViewModel : BaseViewModel
    {
        private bool _isExpanded;

        public SolverSolutionIndexViewModel(SolverSolution solution, IApplicationContext applicationContext, bool isExpanded)
        {
            SolutionIndex = solution.SolutionIndex;
            // An observable collection lets a bound view see steps that are added later.
            Solutions = new ObservableCollection<SolverSolution> { solution };
            _isExpanded = isExpanded;
        }

        public int SolutionIndex { get; }

        public ObservableCollection<SolverSolution> Solutions { get; }

        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                _isExpanded = value;
                OnPropertyChanged();
            }
        }

        public void AddSolution(SolverSolution solution)
        {
            Solutions.Add(solution);
        }
    }
}
