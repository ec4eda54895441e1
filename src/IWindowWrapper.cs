namespace NationalInstruments.PackageManagement.UI
{
    /// <summary>
    /// Opens the window of a view model, plainly or as a dialog.
    /// </summary>
    /// <typeparam name="T"> The view model type</typeparam>
    public interface IWindowWrapper<T>
    {
        void Show(T viewModel);

        bool ShowDialog(T viewModel);
    }
}
