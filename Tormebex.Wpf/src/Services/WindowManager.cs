using Tormebex.Core.Services;
using Tormebex.Core.ViewModels;
using Tormebex.Wpf.Views;
using Microsoft.Extensions.Logging;
using System;
using System.Windows;

namespace Tormebex.Wpf.Services
{
    /// <summary>
    /// Window manager service.
    /// </summary>
    internal class WindowManager : IWindowManager
    {
        /// <summary>
        /// Opens, hides and closes windows by view model type, using the mapper for the window type
        /// and the locator for the instance.
        /// </summary>
        private readonly ILogger<WindowManager> _logger;
        private readonly WindowLocator _locator;
        private readonly WindowMapper _mapper;

        /// <summary>
        /// Initializes the instance of the <see cref="WindowManager"/> class.
        /// </summary>
        /// <param name="logger">Logger.</param>
        /// <param name="locator">Window locator.</param>
        /// <param name="mapper">Window mapper.</param>
        public WindowManager(ILogger<WindowManager> logger, WindowLocator locator, WindowMapper mapper)
        {
            _logger = logger;
            _locator = locator;
            _mapper = mapper;
        }

        /// <summary>
        /// Shows a window from the view model type.
        /// </summary>
        /// <param name="windowViewModelType">Type of the window's view model.</param>
        public void ShowWindow(Type windowViewModelType)
        {
            Type? windowType = _mapper.GetWindowTypeForViewModel(windowViewModelType);

            // Unmapped view model types are silently ignored.
            if (windowType is not null)
            {
                // The locator decides whether each call gives the same window instance or a new
                // one; hide and close only affect the instance returned.
                Window window = _locator(windowType);

                try
                {
                    // Show errors are logged and swallowed, so callers cannot tell that showing
                    // failed.
                    window.Show();
                }
                catch (Exception ex)
                {
                    _logger.Log(LogLevel.Error, "Error showing window of view model type {ViewModelType}\tException: {ExceptionMessage}", windowViewModelType, ex.Message);
                }
            }
        }

        /// <summary>
        /// Hides a window based on the view model type.
        /// </summary>
        /// <param name="windowViewModelType">Type of the window view model.</param>
        public void HideWindow(Type windowViewModelType)
        {
            Type? windowType = _mapper.GetWindowTypeForViewModel(windowViewModelType);

            if (windowType is not null)
            {
                Window window = _locator(windowType);

                // Hiding is skipped for windows not yet loaded or already hidden.
                if (window.IsLoaded && window.IsVisible)
                {
                    try
                    {
                        window.Hide();
                    }
                    catch (Exception ex)
                    {
                        _logger.Log(LogLevel.Error, "Error hiding window of view model type {ViewModelType}\tException: {ExceptionMessage}", windowViewModelType, ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Closes a window based on the view model type.
        /// </summary>
        /// <param name="windowViewModelType">Type of the window view model.</param>
        public void CloseWindow(Type windowViewModelType)
        {
            Type? windowType = _mapper.GetWindowTypeForViewModel(windowViewModelType);

            if (windowType is not null)
            {
                Window window = _locator(windowType);

                // An unloaded window is not closed; once closed, a WPF window cannot be shown
                // again.
                if (window.IsLoaded)
                {
                    window.Close();
                }
            }
        }
    }
}
