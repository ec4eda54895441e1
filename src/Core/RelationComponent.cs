namespace NationalInstruments.PackageManagement.Core
{
    public class RelationComponent
    {
        public RelationComponent(string packageName, string versionConstraint = null)
        {
            PackageName = packageName;
            VersionConstraint = versionConstraint;
        }

        public string PackageName { get; }

        /// <summary>
        /// Gets the constraint on the version, such as ">= 2.0", or null for any version.
        /// </summary>
        public string VersionConstraint { get; }
    }
}
