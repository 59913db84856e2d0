using Tormebex.Core.Services;
using Tormebex.Core.ViewModels.Pages;

namespace Tormebex.Core.ViewModels.Windows;

/// <summary>
/// Hosts the connection pages, starting on the setup connection page.
/// </summary>
public class SerialConnectionWindowViewModel : WindowViewModel
{
    public IPageNavigationService<SerialConnectionWindowViewModel> NavigationService { get; }

    public SerialConnectionWindowViewModel(IPageNavigationService<SerialConnectionWindowViewModel> navigationService)
    {
        NavigationService = navigationService;
        NavigationService.NavigateTo(typeof(SetupConnectionPageViewModel), true);
    }
}
