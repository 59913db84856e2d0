using Tormebex.Core.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using System.ComponentModel;
using Tormebex.Core.Stores;
using Tormebex.Core.ViewModels.Widgets;
using Tormebex.Protocol;
using Tormebex.Protocol.Data.LeakTest;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;

namespace Tormebex.Core.ViewModels.Pages;

public partial class LeakTestSettingsPageViewModel : PageViewModel
{
    [ObservableProperty]
    private bool _isUpdatingSettings;
    
    [ObservableProperty]
    private bool _isLeakTestRecipeSelected;

    [ObservableProperty]
    private string _selectedLeakTestRecipeTag = string.Empty;
    
    [ObservableProperty]
    private LeakTestSettingsWidgetViewModel _testSettingsWidget;

    private readonly ILogger<LeakTestSettingsWidgetViewModel> _logger;
    private readonly CommunicationHelper _communicationHelper;
    private readonly CommunicationStore _communicationStore;

    public LeakTestSettingsPageViewModel(
        ILogger<LeakTestSettingsWidgetViewModel> logger, CommunicationHelper communicationHelper,
        CommunicationStore communicationStore)
    {
        _logger = logger;
        _communicationHelper = communicationHelper;
        _communicationStore = communicationStore;

        // Create the view model as a widget.
        _testSettingsWidget = new LeakTestSettingsWidgetViewModel();

        // Set up the widget listener manually.
        _testSettingsWidget.PropertyChanged += OnSettingsWidgetPropertyChanged;
    }

    /// <summary>
    /// Event handler called when a property of the settings widget changes.
    /// </summary>
    private void OnSettingsWidgetPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Invalidate the command if just the HasErrors property changes.
        if (e.PropertyName is nameof(LeakTestSettingsWidgetViewModel.HasErrors))
        {
            // Makes the Write button re-query CanWriteLeakTestSettings when validation changes.
            WriteLeakTestSettingsCommand.NotifyCanExecuteChanged();
        }
    }

    protected override async Task PageLoaded()
    {
        IsUpdatingSettings = true;
        await Task.Delay(LoadingDefaultDelayMs);
        // The selected recipe is read before the settings, and the settings are read even when no
        // recipe is selected.
        await ReadSelectedLeakTestRecipe();
        await ReadLeakTestSettings();
        IsUpdatingSettings = false;
    }

    /// <summary>
    /// Read and set the currently selected leak test recipe.
    /// </summary>
    private async Task ReadSelectedLeakTestRecipe()
    {
        var selectedLeakTestNumber = await SendAndParseReadSelectedLeakTestRecipeNumberCmd();
        // Both a failed read (null) and 0 mean no recipe is selected; valid recipe numbers start
        // at 1.
        if (selectedLeakTestNumber is null or 0)
        {
            // No test has been selected. Disable the setting controls.
            IsLeakTestRecipeSelected = false;
            SelectedLeakTestRecipeTag = string.Empty;
            return;
        }
        
        // There is a selected leak test, enable the setting controls.
        IsLeakTestRecipeSelected = true;

        // Update the recipe tag.
        var recipeTag = await SendAndParseReadSelectedLeakTestRecipeTagCmd(selectedLeakTestNumber.Value);
        // A failed tag read still enables the controls, but shows an empty tag.
        SelectedLeakTestRecipeTag = recipeTag ?? string.Empty;
    }
    
    /// <summary>
    /// Send and parse a read selected leak test recipe number command.
    /// </summary>
    /// <returns>the selected leak test's recipe number.</returns>
    private async Task<byte?> SendAndParseReadSelectedLeakTestRecipeNumberCmd()
    {
        var receivedCommand = 
            await _communicationHelper.TrySendAsync(new ReadSelectedLeakTestRecipeNumberRequest());
        if (receivedCommand == null)
        {
            return null;
        }
        
        // Parse the command.
        var (response, responseCode) = 
            _communicationHelper.TryParseResponse<ReadSelectedLeakTestRecipeNumberResponse>(receivedCommand);
        if (response == null)
        {
            return null;
        }

        // Check the received status.
        if (responseCode != ResponseCode.Success)
        {
            return null;
        }

        return response.SelectedRecipeNumber;
    }

    /// <summary>
    /// Send and parse a read selected leak test recipe tag command.
    /// </summary>
    /// <returns>the selected leak test's recipe tag.</returns>
    private async Task<string?> SendAndParseReadSelectedLeakTestRecipeTagCmd(byte selectedRecipeNumber)
    {
        var receivedCommand = await _communicationHelper.TrySendAsync(
            new ReadLeakTestRecipeRequest(selectedRecipeNumber));
        if (receivedCommand == null)
        {
            return null;
        }
        
        // Parse the command.
        var (response, responseCode) = 
            _communicationHelper.TryParseResponse<ReadLeakTestRecipeResponse>(receivedCommand);
        if (response == null)
        {
            return null;
        }

        // Check the received status.
        if (responseCode != ResponseCode.Success)
        {
            return null;
        }

        // The tag comes from reading the whole selected recipe with the same request that the
        // recipes page uses.
        return response.Recipe.Tag;
    }

    /// <summary>
    /// Read and set the current leak test settings.
    /// </summary>
    private async Task ReadLeakTestSettings()
    {
        var testSettings = await SendAndParseReadLeakTestSettingsCmd();
        if (testSettings != null)
        {
            UpdateLeakTestSettings(testSettings);
        }
    }
    
    /// <summary>
    /// Send and parse a read leak test settings command.
    /// </summary>
    /// <returns>the leak test settings.</returns>
    private async Task<LeakTestSettings?> SendAndParseReadLeakTestSettingsCmd()
    {
        var receivedCommand = await _communicationHelper.TrySendAsync(new ReadLeakTestSettingsRequest());
        if (receivedCommand == null)
        {
            return null;
        }
        
        // Parse the command.
        var (response, responseCode) = 
            _communicationHelper.TryParseResponse<ReadLeakTestSettingsResponse>(receivedCommand);
        if (response == null)
        {
            return null;
        }

        // Check the received status.
        if (responseCode != ResponseCode.Success)
        {
            return null;
        }

        return response.TestSettings;
    }

    /// <summary>
    /// Try to apply the settings to the machine.
    /// </summary>
    [RelayCommand(CanExecute = nameof(CanWriteLeakTestSettings))]
    private async Task WriteLeakTestSettings()
    {
        // A null here means the widget could not build settings from its inputs, so nothing is
        // sent and the busy flag is never raised.
        var newTestSettings = TestSettingsWidget.GetCurrentTestSettings();
        if (newTestSettings == null)
        {
            return;
        }

        IsUpdatingSettings = true;
        await Task.Delay(LoadingDefaultDelayMs);
        
        // Try to write the new settings and update the UI with the response.
        var response = await SendAndParseWriteLeakTestSettingsCmd(newTestSettings);
        // The device echoes back the settings it applied, and the widget shows those rather than
        // what the user typed.
        if (response != null)
        {
            UpdateLeakTestSettings(response);
        }
        else
        {
            // Something went wrong writing the settings, update the UI with the machine's current settings.
            var testSettings =  await SendAndParseReadLeakTestSettingsCmd();
            if (testSettings != null)
            {
                UpdateLeakTestSettings(testSettings);
            }
        }

        // Cleared on every path once the write has started, including a failed reread, which
        // leaves the widget as it was.
        IsUpdatingSettings = false;
    }
    
    /// <summary>
    /// Determine if the settings can be written.
    /// </summary>
    /// <returns>The condition.</returns>
    private bool CanWriteLeakTestSettings()
    {
        // Both conditions must hold: no validation errors and no empty fields.
        return !TestSettingsWidget!.HasErrors && !TestSettingsWidget.HasNullData;
    }

    /// <summary>
    /// Send and parse a write leak test settings command.
    /// </summary>
    /// <param name="newTestSettings">the new leak test settings.</param>
    /// <returns>the set leak test settings.</returns>
    private async Task<LeakTestSettings?> SendAndParseWriteLeakTestSettingsCmd(LeakTestSettings newTestSettings)
    {
        // Send the write command
        var receivedCommand = await _communicationHelper.TrySendAsync(
            new WriteLeakTestSettingsRequest(newTestSettings));
        if (receivedCommand == null)
        {
            return null;
        }
        
        // Parse the command.
        var (response, responseCode) = 
            _communicationHelper.TryParseResponse<WriteLeakTestSettingsResponse>(receivedCommand);
        if (response == null)
        {
            return null;
        }

        // Check the received status.
        if (responseCode != ResponseCode.Success)
        {
            return null;
        }

        return response.TestSettings;
    }
    
    /// <summary>
    /// Update the leak test settings widget.
    /// </summary>
    /// <param name="testSettings">the leak test settings.</param>
    private void UpdateLeakTestSettings(LeakTestSettings testSettings)
    {
        TestSettingsWidget!.Update(testSettings);
    }
}
