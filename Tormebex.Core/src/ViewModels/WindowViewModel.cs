using CommunityToolkit.Mvvm.ComponentModel;

namespace Tormebex.Core.ViewModels;

/// <summary>
/// Base of the view models of the windows that the window manager and the page navigation serve.
/// </summary>
public abstract class WindowViewModel : ObservableObject
{
}
