using CommunityToolkit.Mvvm.ComponentModel;

namespace Tormebex.Core.ViewModels;

/// <summary>
/// Base of the view models that the dialog manager shows.
/// </summary>
public abstract class DialogViewModel : ObservableObject
{
}
