/*
 * Holds the state that view models share: the package model given at construction, a Settings
 * object created once per context, and a settable current window.
 */
using System.Windows;

namespace NationalInstruments.PackageManagement.UI
{
    public class ApplicationContext : IApplicationContext
    {
        public ApplicationContext(PackageManagerModel packageManagerModel)
        {
            PackageManagerModel = packageManagerModel;
        }

        public Window CurrentWindow { get; set; }

        public Settings Settings { get; } = new Settings();

        public PackageManagerModel PackageManagerModel { get; }
    }
}
