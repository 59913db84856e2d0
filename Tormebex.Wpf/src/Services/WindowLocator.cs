using System;
using System.Windows;

namespace Tormebex.Wpf.Services
{
    /// <summary>
    /// Gives the window instance of a window type (App.xaml.cs resolves it from the service
    /// provider).
    /// </summary>
    internal delegate Window WindowLocator(Type windowType);
}
