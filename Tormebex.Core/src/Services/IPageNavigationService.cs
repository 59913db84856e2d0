using Tormebex.Core.ViewModels;
using System;

namespace Tormebex.Core.Services;

/// <summary>
/// Manages pages navegation from one view to another inside a host window.
/// </summary>
/// <typeparam name="TWindowViewModel">
/// Specifies the type of the view model that owns the page host.
/// </typeparam>
public interface IPageNavigationService<TWindowViewModel> where TWindowViewModel : WindowViewModel
{
    /// <summary>
    /// Null until the first navigation has happened.
    /// </summary>
    PageViewModel? CurrentPageViewModel { get; }

    /// <summary>
    /// The type must be a PageViewModel type. The deactivate flag is passed through to the
    /// implementation.
    /// </summary>
    void NavigateTo(Type pageViewModelType, bool deactivate = false);
}
