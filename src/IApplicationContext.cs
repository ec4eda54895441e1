/*
 * Contract for the shared context: current window, settings and package model, where only the
 * window has a setter.
 */
using System.Windows;

namespace NationalInstruments.PackageManagement.UI
{
    public interface IApplicationContext
    {
        Window CurrentWindow { get; set; }

        Settings Settings { get; }

        PackageManagerModel PackageManagerModel { get; }
    }
}
