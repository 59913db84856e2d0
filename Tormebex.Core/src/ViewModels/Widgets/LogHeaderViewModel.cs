using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Tormebex.Core.Helpers;
using Tormebex.Core.Stores;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using Tormebex.Protocol.Data.Datalog;

namespace Tormebex.Core.ViewModels.Widgets;

/// <summary>
/// One row of the datalog list: the header the device holds for one log slot, with an editable
/// tag, technician and settings.
/// </summary>
public partial class LogHeaderViewModel : ObservableObject
{
    private readonly CommunicationHelper _communicationHelper;

    private LogHeader _logHeader = new();

    [ObservableProperty]
    private int _logNumber;

    [ObservableProperty]
    private LogStatus _status;

    [ObservableProperty]
    private string _tag = string.Empty;

    [ObservableProperty]
    private string _technician = string.Empty;

    [ObservableProperty]
    private string _startDateTime = string.Empty;

    [ObservableProperty]
    private uint _numberOfSamples;

    [ObservableProperty]
    private string _editableTag = string.Empty;

    [ObservableProperty]
    private string _editableTechnician = string.Empty;

    public string StatusCaption => ToStringHelper.LogStatusToCaption(Status);

    /// <summary>
    /// The settings the log was recorded with, for the selected log's settings view.
    /// </summary>
    public LogSettings Settings => _logHeader.Settings;

    /// <summary>
    /// The log's settings as the edit card changes them before they are written.
    /// </summary>
    public LogSettingsWidgetViewModel SettingsWidget { get; }

    public LogHeaderViewModel(int logNumber, LogHeader logHeader, CommunicationHelper communicationHelper,
        CommunicationStore communicationStore)
    {
        _communicationHelper = communicationHelper;
        SettingsWidget = new LogSettingsWidgetViewModel(communicationStore.ModelInfo, communicationStore.DeviceInfo);
        SettingsWidget.PropertyChanged += OnSettingsWidgetPropertyChanged;
        Update(logNumber, logHeader);
    }

    private void OnSettingsWidgetPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(LogSettingsWidgetViewModel.HasErrors))
        {
            WriteLogSettingsCommand.NotifyCanExecuteChanged();
        }
    }

    partial void OnStatusChanged(LogStatus value) => OnPropertyChanged(nameof(StatusCaption));

    /// <summary>
    /// Shows the header as the device holds it; the editable fields start from its tag, technician
    /// and settings.
    /// </summary>
    public void Update(int logNumber, LogHeader logHeader)
    {
        _logHeader = logHeader;
        OnPropertyChanged(nameof(Settings));

        LogNumber = logNumber;
        Status = logHeader.Status;
        Tag = logHeader.Tag;
        Technician = logHeader.Technician;
        StartDateTime = logHeader.StartRtcDateTime.IsNull ? string.Empty
            : ToStringHelper.DateTimeToDefaultFormatString(logHeader.StartRtcDateTime.ToDateTime());
        NumberOfSamples = logHeader.NumberOfSamples;
        EditableTag = logHeader.Tag;
        EditableTechnician = logHeader.Technician;
        SettingsWidget.Update(logHeader.Settings);
    }

    /// <summary>
    /// Writes the edited settings to this log's slot, then shows the header the device then holds.
    /// A write the device refuses leaves the row as it was.
    /// </summary>
    [RelayCommand(CanExecute = nameof(CanWriteLogSettings))]
    private async Task WriteLogSettings()
    {
        LogSettings? newSettings = SettingsWidget.GetCurrentSettings();
        if (newSettings == null) return;

        if (await _communicationHelper.TrySendAndParseAsync<WriteLogSettingsResponse>(
                new WriteLogSettingsRequest((byte)LogNumber, newSettings)) == null) return;

        if (await _communicationHelper.TrySendAndParseAsync<ReadLogHeaderResponse>(
                new ReadLogHeaderRequest((byte)LogNumber)) is { } read)
        {
            Update(LogNumber, read.Header);
        }
    }

    private bool CanWriteLogSettings()
    {
        return !SettingsWidget.HasErrors && !SettingsWidget.HasNullData;
    }

    public LogHeader GetLogHeader() => _logHeader;
}
