using CommunityToolkit.Mvvm.ComponentModel;
using Tormebex.Core.Helpers;
using Tormebex.Core.Stores;
using Tormebex.Protocol.Data.Datalog;

namespace Tormebex.Core.ViewModels.Widgets;

/// <summary>
/// One row of the datalog list: the header the device holds for one log slot, with an editable
/// tag and technician.
/// </summary>
public partial class LogHeaderViewModel : ObservableObject
{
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

    public LogHeaderViewModel(int logNumber, LogHeader logHeader, CommunicationHelper communicationHelper,
        CommunicationStore communicationStore)
    {
        Update(logNumber, logHeader);
    }

    partial void OnStatusChanged(LogStatus value) => OnPropertyChanged(nameof(StatusCaption));

    /// <summary>
    /// Shows the header as the device holds it; the editable fields start from its tag and
    /// technician.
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
    }

    public LogHeader GetLogHeader() => _logHeader;
}
