/*
 * Wraps a PackageManager for the UI layer and exposes the same instance it was given.
 */
using NationalInstruments.PackageManagement.Core;

namespace NationalInstruments.PackageManagement.UI
{
    public class PackageManagerModel
    {
        public PackageManagerModel(PackageManager packageManager)
        {
            PackageManager = packageManager;
        }

        public PackageManager PackageManager { get; }
    }
}
