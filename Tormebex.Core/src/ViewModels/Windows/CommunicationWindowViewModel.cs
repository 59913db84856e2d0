/*
 * Builds the window's navigation list and turns each selection into a navigation. The constructor
 * fills the list and selects its first entry. That selection runs the change handler, which
 * navigates to the device information page. Later selections go through the same handler.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using Tormebex.Core.Services;
using Tormebex.Core.ViewModels.Pages;
using Tormebex.Core.ViewModels.Widgets;

namespace Tormebex.Core.ViewModels.Windows;

/// <summary>
/// Hosts the device pages; selecting a navigation item navigates to its page, leaving the previous
/// page inactive so that each visit reads the device again.
/// </summary>
public partial class CommunicationWindowViewModel : WindowViewModel
{
    public IPageNavigationService<CommunicationWindowViewModel> NavigationService { get; }

    public ObservableCollection<PageItemViewModel> NavigationItems { get; } = new();

    [ObservableProperty]
    private PageItemViewModel? _selectedNavigationItem;

    public CommunicationWindowViewModel(IPageNavigationService<CommunicationWindowViewModel> navigationService,
        IUserSettings userSettings)
    {
        NavigationService = navigationService;

        // Entries keep this order. The factory settings entry, when present, sits just before the
        // user settings.
        NavigationItems.Add(new PageItemViewModel(typeof(DeviceInfoPageViewModel)));
        NavigationItems.Add(new PageItemViewModel(typeof(DeviceSettingsPageViewModel)));
        NavigationItems.Add(new PageItemViewModel(typeof(LoggerSettingsPageViewModel)));
        NavigationItems.Add(new PageItemViewModel(typeof(DatalogsPageViewModel)));
        NavigationItems.Add(new PageItemViewModel(typeof(LeakTestSettingsPageViewModel)));
        NavigationItems.Add(new PageItemViewModel(typeof(LeakTestRecipesPageViewModel)));
        NavigationItems.Add(new PageItemViewModel(typeof(LeakTestLogsPageViewModel)));
        NavigationItems.Add(new PageItemViewModel(typeof(CalibrationCertificatePageViewModel)));
        // The factory settings are offered only to a user who was granted factory access.
        if (userSettings.FactoryAccessGranted)
        {
            NavigationItems.Add(new PageItemViewModel(typeof(FactorySettingsPageViewModel)));
        }
        NavigationItems.Add(new PageItemViewModel(typeof(UserSettingsPageViewModel)));

        // Setting the selection here runs the change handler, so the first page opens together
        // with the window.
        SelectedNavigationItem = NavigationItems[0];
    }

    partial void OnSelectedNavigationItemChanged(PageItemViewModel? value)
    {
        // A null selection navigates nowhere and leaves the current page in place.
        if (value is not null)
        {
            NavigationService.NavigateTo(value.ViewModelType, true);
        }
    }
}
