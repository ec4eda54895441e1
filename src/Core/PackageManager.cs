/*
 * Holds the known packages, copied into a list at construction so that later changes to the source
 * sequence don't reach it.
 */
using System.Collections.Generic;
using System.Linq;

namespace NationalInstruments.PackageManagement.Core
{
    public class PackageManager
    {
        public PackageManager(IEnumerable<PackageMetadata> packages)
        {
            Packages = packages.ToList();
        }

        public IReadOnlyList<PackageMetadata> Packages { get; }
    }
}
