/*
 * An empty DialogViewModel subclass that inherits all of its behaviour unchanged.
 */
namespace Tormebex.Core.ViewModels.Dialogs;

public class ClearAllLeakTestRecipesDialogViewModel : DialogViewModel
{
}
