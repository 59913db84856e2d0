using Tormebex.Core.ViewModels;
using Tormebex.Core.ViewModels.Windows;
using Tormebex.Wpf.Views;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Tormebex.Wpf.Services
{
    /// <summary>
    /// Window mapper. Defines how window types are mapped.
    /// </summary>
    internal class WindowMapper
    {
        /// <summary>
        /// One window type per view model type; registering a view model again replaces its window.
        /// </summary>
        private readonly Dictionary<Type, Type> _mappings = [];

        /// <summary>
        /// Initializes the instance of the <see cref="WindowMapper"/> class.
        /// </summary>
        public WindowMapper()
        {
            RegisterMapping<SplashWindowViewModel, SplashWindow>();
            RegisterMapping<SerialConnectionWindowViewModel, SerialConnectionWindow>();
            RegisterMapping<CommunicationWindowViewModel, CommunicationWindow>();
        }

        /// <summary>
        /// Registers a new window type mapping
        /// </summary>
        /// <typeparam name="TWindowViewModel">Window view model type</typeparam>
        /// <typeparam name="TWindow">Window type</typeparam>
        public void RegisterMapping<TWindowViewModel, TWindow>() where TWindowViewModel : WindowViewModel where TWindow : Window
        {
            // The indexer overwrites an existing mapping instead of throwing on duplicates.
            _mappings[typeof(TWindowViewModel)] = typeof(TWindow);
        }

        /// <summary>
        /// Gets the window type based on the view model type.
        /// </summary>
        /// <param name="viewModelType">View model type.</param>
        /// <returns>Window type</returns>
        public Type? GetWindowTypeForViewModel(Type viewModelType)
        {
            // Gives null for unregistered types, which callers treat as nothing to do.
            _mappings.TryGetValue(viewModelType, out Type? windowViewType);

            return windowViewType;
        }
    }
}
