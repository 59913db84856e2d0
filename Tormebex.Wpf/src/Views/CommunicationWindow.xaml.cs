/*
 * Code-behind for a window with its own title bar. Its handlers drag, minimize, toggle maximize
 * and close it, and closing shuts down the whole application.
 */
using System.Windows;
using System.Windows.Input;

namespace Tormebex.Wpf.Views;
/// <summary>
/// Interaction logic for CommunicationWindow.xaml
/// </summary>
public partial class CommunicationWindow : Window
{
    public CommunicationWindow()
    {
        // Set before InitializeComponent, so a MaxHeight given in the XAML would replace it.
        MaxHeight = SystemParameters.VirtualScreenHeight;
        InitializeComponent();
    }

    private void DragWindow(object sender, MouseButtonEventArgs e)
    {
        // DragMove throws unless the left mouse button is down.
        DragMove();
    }

    private void MinimizeWindow(object sender, RoutedEventArgs e)
    {
        WindowState = WindowState.Minimized;
    }

    private void ResizeWindow(object sender, RoutedEventArgs e)
    {
        WindowState = WindowState == WindowState.Maximized
            ? WindowState.Normal
            : WindowState.Maximized
        ;
    }

    private void CloseWindow(object sender, RoutedEventArgs e)
    {
        Application.Current.Shutdown();
    }
}
