/*
 * Shows a view model as a dialog in one named MaterialDesign DialogHost. It waits for the dialog
 * to close and returns the close value, typed as the caller expects.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Tormebex.Core.Services;
using MaterialDesignThemes.Wpf;
using System.Threading.Tasks;

namespace Tormebex.Wpf.Services
{
#nullable enable
    public class DialogManager<THostViewModel> : IDialogManager<THostViewModel> where THostViewModel : ObservableObject
    {
        private readonly string _hostIdentifier;

        public DialogManager(string hostIdentifier)
        {
            _hostIdentifier = hostIdentifier;
        }

        public async Task<TResult?> ShowDialogAndWaitResult<TResult>(ObservableObject dialogViewModel)
        {
            object? result = await DialogHost.Show(dialogViewModel, _hostIdentifier);
            // A close value of another type, or no value, yields default: null for reference
            // types, zero or false for value types.
            return result is TResult typedResult ? typedResult : default;
        }
    }
#nullable restore
}
