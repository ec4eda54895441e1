/*
 * Builds a case where app 1.0 needs lib >= 2.0 or lib-lite, while only lib 1.5 and lib-lite 0.9
 * are known. It prints the problem's description before and after advanced details are turned on,
 * then each solution's steps.
 */
#:project ../src/Program.csproj
using NationalInstruments.PackageManagement.Core;
using NationalInstruments.PackageManagement.UI;

var context = new ApplicationContext(new PackageManagerModel(new PackageManager(new[]
{
    new PackageMetadata("lib", "1.5"),
    new PackageMetadata("lib-lite", "0.9"),
})));
var relation = new PackageRelation(new RelationComponent("lib", ">= 2.0"), new RelationComponent("lib-lite"));
var problem = new SolverProblem(new PackageMetadata("app", "1.0"), relation, new[]
{
    new SolverSolution(1, "remove lib 1.5"),
    new SolverSolution(1, "install lib 2.0"),
    new SolverSolution(2, "install lib-lite 0.9"),
});
var viewModel = new SolverProblemViewModel(problem, context);

Console.WriteLine(viewModel.Description);
// The same view model is read again, so the second line reflects the changed setting.
context.Settings.DisplayAdvancedDetails = true;
Console.WriteLine(viewModel.Description);
// Steps with indices 1, 1, 2 are expected to form two entries: index 1 with two steps and index 2
// with one.
foreach (var solution in viewModel.Solutions)
{
    Console.WriteLine($"Solution {solution.SolutionIndex}: {string.Join(", ", solution.Solutions.Select(step => step.Description))}");
}
