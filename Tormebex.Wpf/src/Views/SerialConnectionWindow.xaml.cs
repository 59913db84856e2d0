/*
 * Window code-behind that supplies its own title-bar actions. A mouse-button handler drags the
 * window, one handler minimizes it, and closing shuts down the whole application rather than
 * hiding this window.
 */
namespace Tormebex.Wpf.Views
{
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Automation.Provider;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Media.Effects;
    using Tormebex.Communication;
    using Tormebex.Localization;

    public partial class SerialConnectionWindow : Window
    {
        public SerialConnectionWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// DragMove needs the left mouse button held down, so this handler belongs on a
        /// left-button-down event.
        /// </summary>
        private void DragWindow(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void MinimizeWindow(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void CloseWindow(object sender, RoutedEventArgs e)
        {
            // Shutdown ends the application, so any other open windows close as well.
            Application.Current.Shutdown();
        }
    }
}
