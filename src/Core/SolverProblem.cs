/*
 * Records one unmet dependency: a package, the relation it needs and the solution steps offered.
 * GetDescription turns it into a sentence, formatting the relation through a caller-supplied
 * function so the wording stays outside the core.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace NationalInstruments.PackageManagement.Core
{
    public class SolverProblem
    {
        public SolverProblem(PackageMetadata package, PackageRelation relation, IEnumerable<SolverSolution> solutions)
        {
            Package = package;
            Relation = relation;
            Solutions = solutions.ToList();
        }

        public PackageMetadata Package { get; }

        public PackageRelation Relation { get; }

        public IReadOnlyList<SolverSolution> Solutions { get; }

        public string GetDescription(PackageManager packageManager, bool shortCut, CultureInfo culture, Func<PackageRelation, CultureInfo, string> formatRelation)
        {
            string description = string.Format(culture, "{0} {1} requires {2}.", Package.Name, Package.Version, formatRelation(Relation, culture));
            // With shortCut set, the sentence ends after the relation and the package manager is
            // not read.
            if (shortCut)
            {
                return description;
            }

            // Packages match by name only, and version constraints are ignored: with lib 1.5 known
            // and lib >= 2.0 required, lib 1.5 is still listed. Order follows the package
            // manager's list.
            var available = packageManager.Packages
                .Where(package => Relation.Components.Any(component => component.PackageName == package.Name))
                .Select(package => package.Name + " " + package.Version)
                .ToList();
            // With no match the sentence ends with " Available: none.".
            return description + " Available: " + (available.Count == 0 ? "none" : string.Join(", ", available)) + ".";
        }
    }
}
