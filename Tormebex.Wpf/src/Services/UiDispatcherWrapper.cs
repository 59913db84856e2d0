using Tormebex.Core.Services;
using System;
using System.Windows.Threading;

namespace Tormebex.Wpf.Services
{
    /// <summary>
    /// UI thread dispatcher wrapper.
    /// </summary>
    internal class UiDispatcherWrapper : IUiDispatcher
    {
        /// <summary>
        /// Must be the UI thread's dispatcher, or actions run on the wrong thread.
        /// </summary>
        private readonly Dispatcher _dispatcher;

        /// <summary>
        /// Initializes the instance of the <see cref="UiDispatcherWrapper"/> class.
        /// </summary>
        /// <param name="dispatcher">Dispatcher from the UI thread.</param>
        public UiDispatcherWrapper(Dispatcher dispatcher)
        {
            _dispatcher = dispatcher;
        }

        /// <summary>
        /// Executes an action on the UI thread.
        /// </summary>
        /// <param name="action">Action to execute.</param>
        public void Run(Action action)
        {
            // Blocks the caller until the action finishes; calling from the UI thread runs it
            // directly.
            _dispatcher.Invoke(action);
        }

        /// <summary>
        /// Executes an action on the UI thread asynchronously.
        /// </summary>
        /// <param name="action">Action to execute.</param>
        public void RunAsync(Action action)
        {
            // Returns before the action runs; its exceptions surface on the dispatcher, not here.
            _dispatcher.InvokeAsync(action);
        }
    }
}
