using CommunityToolkit.Mvvm.ComponentModel;
using Tormebex.Core.Helpers;
using Tormebex.Protocol.Data.LeakTest;

namespace Tormebex.Core.ViewModels.Widgets;

/// <summary>
/// One row of the leak-test log list: the log the device holds for one slot, with an editable tag
/// and technician.
/// </summary>
public partial class LeakTestLogViewModel : ObservableObject
{
    private LeakTestLog _leakTestLog = new();

    [ObservableProperty]
    private int _logNumber;

    [ObservableProperty]
    private LeakTestLogStatus _status;

    [ObservableProperty]
    private string _tag = string.Empty;

    [ObservableProperty]
    private string _technician = string.Empty;

    [ObservableProperty]
    private string _startDateTime = string.Empty;

    [ObservableProperty]
    private string _testResult = string.Empty;

    [ObservableProperty]
    private string _editableTag = string.Empty;

    [ObservableProperty]
    private string _editableTechnician = string.Empty;

    public object StatusCaption => ToStringHelper.LeakTestLogStatusToCaption(Status);

    public LeakTestLogViewModel(int logNumber, LeakTestLog leakTestLog)
    {
        Update(logNumber, leakTestLog);
    }

    partial void OnStatusChanged(LeakTestLogStatus value) => OnPropertyChanged(nameof(StatusCaption));

    /// <summary>
    /// Shows the log as the device holds it; the editable fields start from its tag and
    /// technician. Only a finished test has a start time and a result.
    /// </summary>
    public void Update(int logNumber, LeakTestLog leakTestLog)
    {
        _leakTestLog = leakTestLog;

        LogNumber = logNumber;
        Status = leakTestLog.Status;
        Tag = leakTestLog.Tag;
        Technician = leakTestLog.Technician;
        bool finished = leakTestLog.Status == LeakTestLogStatus.Finished;
        StartDateTime = finished ? ToStringHelper.DateTimeToDefaultFormatString(leakTestLog.StartDateTime) : string.Empty;
        TestResult = finished ? ToStringHelper.LeakTestPassedToTestResultCaption(leakTestLog.TestPassed) : string.Empty;
        EditableTag = leakTestLog.Tag;
        EditableTechnician = leakTestLog.Technician;
    }

    public LeakTestLog GetLeakTestLog() => _leakTestLog;
}
