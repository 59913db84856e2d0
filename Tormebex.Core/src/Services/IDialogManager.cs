using CommunityToolkit.Mvvm.ComponentModel;

namespace Tormebex.Core.Services;

/// <summary>
/// Manages <see cref="DialogViewModelBase{THostViewModel}" /> instances.<para />Each
/// dialog view model type must have a constructor with only one argument, optionally
/// named 'hostViewModel'.
/// </summary>
/// <typeparam name="THostViewModel">
/// Specifies what kind of view model can host new dialogs.
/// </typeparam>
public interface IDialogManager<THostViewModel> where THostViewModel : ObservableObject
{
    /// <summary>
    /// Shows the dialog and wait until user closes it completely.
    /// </summary>
    /// <typeparam name="TResult">
    /// Specifies the type of the dialog result value.
    /// </typeparam>
    /// <param name="dialogViewModel">
    /// The dialog instance to be shown.
    /// </param>
    Task<TResult> ShowDialogAndWaitResult<TResult>(ObservableObject dialogViewModel);
}
