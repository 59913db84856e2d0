/*
 * Presents one numbered leak-test recipe slot on the device and keeps two copies of its data:
 * committed Tag, Observation and Settings that mirror the last device read, and editable copies
 * bound to the editor. The write, clear and select commands each send one request through the
 * communication helper and then re-read the slot, and Update overwrites both copies from that
 * read. Status decides which commands can run: only a saved slot can be selected, and a discarded
 * one cannot be cleared. Writing is enabled only when the editor reports no errors or missing data
 * and the editable tag is non-empty.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Tormebex.Core.Helpers;
using Tormebex.Protocol;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using Tormebex.Protocol.Data.LeakTest;
using System.ComponentModel;

namespace Tormebex.Core.ViewModels.Widgets;

public partial class LeakTestRecipeViewModel : ObservableObject
{
    /// <summary>
    /// Every request and reply parse in this class goes through this helper.
    /// </summary>
    private readonly CommunicationHelper _communicationHelper;

    /// <summary>
    /// Raised after a select request is sent and before the slot is re-read, whether or not the
    /// device accepted the selection.
    /// </summary>
    public event EventHandler? SelectionChanged;

    /// <summary>
    /// Committed settings from the last device read; null while the slot is discarded.
    /// </summary>
    public LeakTestSettings? Settings { get; set; }

    [ObservableProperty]
    private int _recipeNumber;

    /// <summary>
    /// Select and clear availability depend only on status, so a status change re-evaluates both.
    /// </summary>
    [ObservableProperty, NotifyCanExecuteChangedFor(nameof(SelectLeakTestRecipeCommand))]
    [NotifyCanExecuteChangedFor(nameof(ClearLeakTestRecipeCommand))]
    private LeakTestRecipeStatus _status;

    [ObservableProperty]
    private LeakTestSettingsWidgetViewModel _editableSettings = new();

    [ObservableProperty]
    private string _tag = string.Empty;

    /// <summary>
    /// The tag is the only editable text that gates writing, so only it re-evaluates the write
    /// command.
    /// </summary>
    [ObservableProperty, NotifyCanExecuteChangedFor(nameof(WriteLeakTestRecipeCommand))]
    private string _editableTag = string.Empty;

    [ObservableProperty]
    private string _observation = string.Empty;

    [ObservableProperty]
    private string _editableObservation = string.Empty;


    public LeakTestRecipeViewModel(int recipeNumber, LeakTestRecipe testRecipe, CommunicationHelper communicationHelper)
    {
        _communicationHelper = communicationHelper;

        // Update runs before the handler is attached, so filling the editor here does not reach
        // EditableSettingsPropertyChanged.
        Update(recipeNumber, testRecipe);

        EditableSettings.PropertyChanged += EditableSettingsPropertyChanged;
    }

    private void EditableSettingsPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only HasErrors is forwarded; the editor raises it for every field change, so changes to
        // HasNullData re-evaluate the write command too.
        if(e.PropertyName is nameof(LeakTestSettingsWidgetViewModel.HasErrors))
        {
            WriteLeakTestRecipeCommand.NotifyCanExecuteChanged();
        }
    }

    [RelayCommand(CanExecute = nameof(CanWriteLeakTestRecipe))]
    private async Task WriteLeakTestRecipe()
    {
        /// Save the new data
        //  Don't save the new data if the settings are invalid
        LeakTestSettings? settings = EditableSettings.GetCurrentTestSettings();
        if(settings is not  null)
        {
            // An empty slot is written as saved; otherwise the status is kept as it was.
            LeakTestRecipe newRecipeData = new()
            {
                Status = Status is LeakTestRecipeStatus.Discarded ? LeakTestRecipeStatus.Saved : Status,
                Settings = settings,
                Tag = EditableTag,
                Observation = EditableObservation,
            };

            //  Write the new data
            await SendAndParseWriteLeakTestRecipeCmd(RecipeNumber, newRecipeData);

            /// Update from the device
            //  Read the recently set data to ensure that all data is properly set
            await ReadAndUpdateRecipe();
        }
    }

    private bool CanWriteLeakTestRecipe()
    {
        // All three must hold; for example, valid settings with an empty tag keep the command
        // disabled.
        return
            !EditableSettings.HasErrors &&
            !EditableSettings.HasNullData &&
            !string.IsNullOrEmpty(EditableTag);
    }

    /// <summary>
    /// Returns null when sending fails, when the reply cannot be parsed, or when the device answers
    /// with anything but success. The write command awaits this but does not inspect the result;
    /// the following re-read decides what is shown.
    /// </summary>
    private async Task<WriteLeakTestRecipeResponse?> SendAndParseWriteLeakTestRecipeCmd(int recipeNumber, LeakTestRecipe recipe)
    {
        // The recipe number is cast to a byte, so in the default unchecked context 256 would be
        // sent as 0.
        Command? writeRecipeCmd = await _communicationHelper.TrySendAsync(new WriteLeakTestRecipeRequest((byte)recipeNumber, recipe));
        if(writeRecipeCmd is null)
        {
            return null;
        }

        var (writeRecipeResponse, cmdCode) = _communicationHelper.TryParseResponse<WriteLeakTestRecipeResponse>(writeRecipeCmd);
        if(writeRecipeResponse is null)
        {
            return null;
        }

        if(cmdCode is not ResponseCode.Success)
        {
            return null;
        }

        return writeRecipeResponse;
    }

    private async Task ReadAndUpdateRecipe()
    {
        var newRecipeData = await SendAndParseReadLeakTestRecipeCmd(RecipeNumber);
        if(newRecipeData is not null)
        {
            // A failed read leaves the current values, including any unsaved edits, untouched.
            Update(RecipeNumber, newRecipeData);
        }
    }

    private async Task<LeakTestRecipe?> SendAndParseReadLeakTestRecipeCmd(int recipeNumber)
    {
        Command? readRecipeCmd = await _communicationHelper.TrySendAsync(new ReadLeakTestRecipeRequest((byte)recipeNumber));
        if(readRecipeCmd is null)
        {
            return null;
        }

        var (readRecipeResponse, cmdCode) = _communicationHelper.TryParseResponse<ReadLeakTestRecipeResponse>(readRecipeCmd);
        if(readRecipeResponse is null)
        {
            return null;
        }

        if(cmdCode is not ResponseCode.Success)
        {
            return null;
        }

        return readRecipeResponse.Recipe;
    }

    /// <summary>
    /// Status is set before the text fields, so select and clear availability follow it at once. A
    /// discarded slot empties both the committed and editable copies. Otherwise both copies take
    /// the device values, which drops any unsaved edits.
    /// </summary>
    public void Update(int recipeNumber, LeakTestRecipe recipe)
    {
        RecipeNumber = recipeNumber;
        Status = recipe.Status;

        if(Status == LeakTestRecipeStatus.Discarded)
        {
            Tag = EditableTag = string.Empty;
            Observation = EditableObservation = string.Empty;
            Settings = null;
            EditableSettings.Clear();
        }
        else
        {
            EditableSettings.Update(recipe.Settings);
            Settings = recipe.Settings;
            Tag = EditableTag = recipe.Tag;
            Observation = EditableObservation = recipe.Observation;
        }
    }

    [RelayCommand(CanExecute = nameof(CanClearLeakTestRecipe))]
    private async Task ClearLeakTestRecipe()
    {
        // The clear result is not inspected; the re-read shows whether the slot became discarded.
        await SendAndParseClearLeakTestRecipeCmd(RecipeNumber);

        /// Update from the device
        //  Read the recently set data to ensure that all data is properly set
        await ReadAndUpdateRecipe();
    }

    private bool CanClearLeakTestRecipe()
    {
        return Status is not LeakTestRecipeStatus.Discarded;
    }

    /// <summary>
    /// Unlike the write and read helpers, this does not check the response code: any parsed reply
    /// is returned, and null only when sending or parsing fails.
    /// </summary>
    private async Task<ClearLeakTestRecipeResponse?> SendAndParseClearLeakTestRecipeCmd(int recipeNumber)
    {
        Command? clearRecipeCmd = await _communicationHelper.TrySendAsync(new ClearLeakTestRecipeRequest((byte)recipeNumber));
        if(clearRecipeCmd is null)
        {
            return null;
        }

        return _communicationHelper.TryParseResponse<ClearLeakTestRecipeResponse>(clearRecipeCmd).commandResponse;
    }

    [RelayCommand(CanExecute = nameof(CanSelectLeakTestRecipe))]
    private async Task SelectLeakTestRecipe()
    {
        await SendAndParseSelectLeakTestRecipeCmd(RecipeNumber);
        SelectionChanged?.Invoke(this, EventArgs.Empty);

        /// Update from the device
        //  Read the recently set data to ensure that all data is properly set
        await ReadAndUpdateRecipe();
    }

    private bool CanSelectLeakTestRecipe()
    {
        return Status is LeakTestRecipeStatus.Saved;
    }

    /// <summary>
    /// Like the clear helper, this returns any parsed reply regardless of its response code.
    /// </summary>
    private async Task<SelectLeakTestRecipeResponse?> SendAndParseSelectLeakTestRecipeCmd(int recipeNumber)
    {
        Command? selectRecipeCmd = await _communicationHelper.TrySendAsync(new SelectLeakTestRecipeRequest((byte)recipeNumber));
        if(selectRecipeCmd is null)
        {
            return null;
        }

        return _communicationHelper.TryParseResponse<SelectLeakTestRecipeResponse>(selectRecipeCmd).commandResponse;
    }

    /// <summary>
    /// Status, Tag and Observation come from the committed copies, while settings come from the
    /// editor. When the editor returns null, a default-constructed settings object is used instead.
    /// </summary>
    public LeakTestRecipe GetLeakTestRecipe()
    {
        return new()
        {
            Status = Status,
            Settings = EditableSettings.GetCurrentTestSettings() ?? new(),
            Tag = Tag,
            Observation = Observation,
        };
    }
}
