namespace Tormebex.Core.Services;

/// <summary>
/// Manages windows attached to an instance of
/// <see cref="Application" />.<para />Each view model
/// type must have a constructor with no arguments.
/// </summary>
public interface IWindowManager
{
    /// <summary>
    /// The window is identified by its view model type, so each type maps to at most one managed
    /// window.
    /// </summary>
    void ShowWindow(Type windowViewModelType);

    void HideWindow(Type windowViewModelType);

    void CloseWindow(Type windowViewModelType);
}
