using System.Collections.Generic;

namespace NationalInstruments.PackageManagement.Core
{
    /// <summary>
    /// A dependency that any one of its components satisfies.
    /// </summary>
    public class PackageRelation
    {
        public PackageRelation(params RelationComponent[] components)
        {
            Components = components;
        }

        public IReadOnlyList<RelationComponent> Components { get; }
    }
}
