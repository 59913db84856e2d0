namespace Tormebex.Core.ViewModels;

/// <summary>
/// Gives the page view model instance of a page view model type.
/// </summary>
public delegate PageViewModel PageViewModelLocator(Type pageViewModelType);
