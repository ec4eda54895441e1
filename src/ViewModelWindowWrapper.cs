namespace NationalInstruments.PackageManagement.UI
{
    
    using System;
    using System.Windows;
    
    /// <summary>
    /// Base window wrapper class for view models.
    /// Satisfies the <see cref="IWindowWrapper{T}"/> of the view model type
    /// via implementing <see cref="Show(T)"/>. The base implementation takes care of initialization
    /// and disposal of the main window.
    /// 
    /// This way windows are Lazily instantiated (Startup performance).
    /// </summary>
    /// <typeparam name="T"> The view model type</typeparam>
    public abstract class ViewModelWindowWrapper<T> : IWindowWrapper<T>
    {
        /// <summary>
        /// Gets the reference to the singleton application context.
        /// </summary>
        protected IApplicationContext ApplicationContext { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewModelWindowWrapper{T}"/> class.
        /// </summary>
        /// <param name="applicationContext">The application context.</param>
        protected ViewModelWindowWrapper(IApplicationContext applicationContext)
        {
            ApplicationContext = applicationContext;
        }

        /// <summary>
        /// Creates a <see cref="Window"/> from the view model.
        /// </summary>
        /// <param name="viewModel">The view model for the window.</param>
        /// <example>
        /// if (viewModel is ViewModelType1) return new Window1(viewModel);
        /// if (viewModel is ViewModelType2) return new Window2(viewModel);
        /// </example>
        protected abstract Window CreateWindowForViewModel(T viewModel);

        /// <inheritdoc cref="IWindowWrapper{T}"/>
        public void Show(T viewModel)
        {
            // The window is stored before the null check, so an unknown view model leaves
            // CurrentWindow null when the exception is thrown.
            ApplicationContext.CurrentWindow = CreateWindowForViewModel(viewModel);
            if (ApplicationContext.CurrentWindow is null)
            {
                throw new Exception("Unknown View Model");
            }

            // Show returns at once, and the window stays current after this call returns. Activate
            // and Focus follow because they only take effect on a shown window.
            ApplicationContext.CurrentWindow.Show();
            ApplicationContext.CurrentWindow.Activate();
            ApplicationContext.CurrentWindow.Focus();
        }
        
        /// <inheritdoc cref="IWindowWrapper{T}"/>
        public bool ShowDialog(T viewModel)
        {
            ApplicationContext.CurrentWindow = CreateWindowForViewModel(viewModel);
            if (ApplicationContext.CurrentWindow is null)
            {
                throw new Exception("Unknown View Model");
            }

            var result = ApplicationContext.CurrentWindow.ShowDialog();
            // ShowDialog blocks until the window closes, so clearing it here keeps the context
            // from holding a closed dialog as the current window.
            ApplicationContext.CurrentWindow = null;
            // A null dialog result counts as false, the same as a cancel.
            return result ?? false;
        }
    }
}
