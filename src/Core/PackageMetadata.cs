/*
 * Immutable package name and version, both kept as plain strings set once at construction.
 */
namespace NationalInstruments.PackageManagement.Core
{
    public class PackageMetadata
    {
        public PackageMetadata(string name, string version)
        {
            Name = name;
            Version = version;
        }

        public string Name { get; }

        public string Version { get; }
    }
}
