/*
 * A pass-through page that navigates back to the user settings page as soon as it loads. The
 * language setter sends users here, so the settings page is shown again after a language change.
 */
using System.Threading.Tasks;
using Tormebex.Core.Services;
using Tormebex.Core.ViewModels.Windows;

namespace Tormebex.Core.ViewModels.Pages;

public class UserSettingsUpdatePageViewModel : PageViewModel
{
    private readonly IPageNavigationService<CommunicationWindowViewModel> _navigationService;

    public UserSettingsUpdatePageViewModel(IPageNavigationService<CommunicationWindowViewModel> navigationService)
    {
        _navigationService = navigationService;
    }
    
    protected override Task PageLoaded()
    {
        _navigationService.NavigateTo(typeof(UserSettingsPageViewModel), true);
        return Task.CompletedTask;
    }
}
