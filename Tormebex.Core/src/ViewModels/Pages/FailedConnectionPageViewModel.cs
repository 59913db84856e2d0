using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Tormebex.Core.Services;
using Tormebex.Core.Stores;
using Tormebex.Core.ViewModels.Windows;

namespace Tormebex.Core.ViewModels.Pages;

/// <summary>
/// Represents the Aborting Connection page view model, allowing the user to view an error message
/// when the connection to the device fails.
/// </summary>
public partial class FailedConnectionPageViewModel : PageViewModel
{
	/// <summary>
	/// Only read from; the failure message is taken from it when the page loads.
	/// </summary>
	private readonly ConnectionSetupStore _connectionStore;

	/// <summary>
	/// The page navigation service for the serial connection window.
	/// </summary>
	[ObservableProperty] private IPageNavigationService<SerialConnectionWindowViewModel> _pageNavigation;

	/// <summary>
	/// An error message to display when the connection fails.
	/// </summary>
	[ObservableProperty] private string _connectionFailureMessage = string.Empty;

	/// <summary>
	/// Initializes a new instance of the <see cref="FailedConnectionPageViewModel"/> class.
	/// </summary>
	/// <param name="pageNavigationService">
	/// The page navigation service for the serial connection window.
	/// </param>
	/// <param name="connectionStore">
	/// The connection store used to validate and store the connection settings.
	/// </param>
	public FailedConnectionPageViewModel(
		IPageNavigationService<SerialConnectionWindowViewModel> pageNavigationService, ConnectionSetupStore connectionStore)
	{
		_pageNavigation = pageNavigationService;
		_connectionStore = connectionStore;
	}

	/// <inheritdoc cref="PageViewModel.PageLoaded"/>
	protected override async Task PageLoaded()
	{
		// The message is read on each load rather than in the constructor, so a failure recorded
		// after this view model was created is still shown.
		ConnectionFailureMessage = _connectionStore.FailureMessage;

		// Nothing here awaits; the completed task only satisfies the async override.
		await Task.CompletedTask;
	}

	/// <summary>
	/// Returns to the connection setup page.
	/// </summary>
	[RelayCommand]
	private void ReturnToConnectionSetup()
	{
		// The true argument is passed through to the navigation service; the setup page is the
		// only target of this command.
		PageNavigation.NavigateTo(typeof(SetupConnectionPageViewModel), true);
	}
}
