/*
 * Dialog view model that adds no members of its own beyond those of DialogViewModel.
 */
using CommunityToolkit.Mvvm.Input;

namespace Tormebex.Core.ViewModels.Dialogs;

public class UnselectLeakTestRecipeDialogViewModel : DialogViewModel
{
    public UnselectLeakTestRecipeDialogViewModel()
    {
    }
}
