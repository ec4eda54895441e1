/*
 * User display options, shared through the application context. Advanced details start off.
 */
namespace NationalInstruments.PackageManagement.UI
{
    public class Settings
    {
        public bool DisplayAdvancedDetails { get; set; }
    }
}
