/*
 * Checks how SolverProblemViewModel groups solution steps and builds its description. The context
 * holds "other 3.0" and "lib 1.5", so only lib can match the relations used here.
 */
using NationalInstruments.PackageManagement.Core;
using NationalInstruments.PackageManagement.UI;
using System.Linq;
using Xunit;

namespace NationalInstruments.PackageManagement.Tests
{
    public class SolverProblemViewModelTests
    {
        private static readonly PackageMetadata App = new PackageMetadata("app", "1.0");

        /// <summary>
        /// Each call makes a fresh context, so a setting changed in one test can't reach another.
        /// </summary>
        private static ApplicationContext CreateContext()
        {
            return new ApplicationContext(new PackageManagerModel(new PackageManager(new[]
            {
                new PackageMetadata("other", "3.0"),
                new PackageMetadata("lib", "1.5"),
            })));
        }

        [Fact]
        public void AdjacentStepsOfOneIndexShareAnEntry()
        {
            var relation = new PackageRelation(new RelationComponent("lib"));
            // Indices 0, 0, 1, 0: only adjacent equal indices merge. The trailing 0 therefore
            // starts a new entry rather than joining the first, giving three entries with 2, 1 and
            // 1 steps.
            var steps = new[] { 0, 0, 1, 0 }.Select(index => new SolverSolution(index, "step"));

            var viewModel = new SolverProblemViewModel(new SolverProblem(App, relation, steps), CreateContext());
            var empty = new SolverProblemViewModel(new SolverProblem(App, relation, new SolverSolution[0]), CreateContext());

            Assert.Equal(new[] { 0, 1, 0 }, viewModel.Solutions.Select(entry => entry.SolutionIndex));
            Assert.Equal(new[] { 2, 1, 1 }, viewModel.Solutions.Select(entry => entry.Solutions.Count));
            Assert.Empty(empty.Solutions);
        }

        [Fact]
        public void DescriptionFollowsTheAdvancedDetailsSetting()
        {
            var context = CreateContext();
            var relation = new PackageRelation(new RelationComponent("lib", ">= 2.0"), new RelationComponent("lib-lite"));
            var viewModel = new SolverProblemViewModel(new SolverProblem(App, relation, new SolverSolution[0]), context);

            // With advanced details off, the constraint and the available list are both left out.
            Assert.Equal("app 1.0 requires lib or lib-lite.", viewModel.Description);
            context.Settings.DisplayAdvancedDetails = true;
            // The same view model now shows the constraint and the available list. "other 3.0" is
            // omitted because no component names it, and lib-lite is not in the context.
            Assert.Equal("app 1.0 requires lib (>= 2.0) or lib-lite. Available: lib 1.5.", viewModel.Description);
        }
    }
}
