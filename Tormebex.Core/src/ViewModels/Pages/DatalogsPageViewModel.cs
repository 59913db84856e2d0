/*
 * Lists the device's datalog slots as header rows and lets the user edit, clear or export them. On
 * page load each header from 1 up to the model's maximum log count is requested in turn, and only
 * headers answered with an Ok response become rows. Editing sends the technician, then the tag,
 * then rereads that one header. Clearing asks for confirmation through a dialog, sends the clear
 * command and rebuilds the whole list. Exporting puts the chosen (number, header) pairs, plus
 * device and calibration info from CommunicationStore, into ExportLogStore before showing the
 * export dialog.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Tormebex.Core.Helpers;
using Tormebex.Core.Services;
using Tormebex.Core.Stores;
using Tormebex.Core.ViewModels.Dialogs;
using Tormebex.Core.ViewModels.Windows;
using Tormebex.Core.ViewModels.Widgets;
using Tormebex.Protocol;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using Tormebex.Protocol.Data.Datalog;

namespace Tormebex.Core.ViewModels.Pages;

public partial class DatalogsPageViewModel : PageViewModel
{
    private readonly IDialogManager<CommunicationWindowViewModel> _dialogManager;
    private readonly CommunicationHelper _communicationHelper;
    private readonly CommunicationStore _communicationStore;
    private readonly ExportLogStore _exportLogStore;
    /// <summary>
    /// The same dialog view model instances are passed to the dialog manager every time a dialog is
    /// opened.
    /// </summary>
    private readonly ClearLogsDialogViewModel _clearLogsDialogViewModel;
    private readonly ExportLogDialogViewModel _exportLogDialogViewModel;

    [ObservableProperty]
    private bool _isUpdatingDatalogsView;

    [ObservableProperty]
    private bool _isLoadingLogHeaders;

    [ObservableProperty]
    private LogHeaderViewModel? _selectedLogHeader;

    /// <summary>
    /// Recomputed after every full load and every single-row update, so it follows the Status
    /// values of the current rows.
    /// </summary>
    [ObservableProperty]
    private bool _hasExportableLogs;
    
    public ObservableCollection<LogHeaderViewModel> LogHeaders { get; set; } = new ObservableCollection<LogHeaderViewModel>();

    public DatalogsPageViewModel(
        IDialogManager<CommunicationWindowViewModel> dialogManager,
        CommunicationHelper communicationHelper,
        CommunicationStore communicationStore,
        ExportLogStore exportLogStore,
        ClearLogsDialogViewModel clearLogsDialogViewModel,
        ExportLogDialogViewModel exportLogDialogViewModel)
    {
        _dialogManager = dialogManager;
        _communicationHelper = communicationHelper;
        _communicationStore = communicationStore;
        _exportLogStore = exportLogStore;
        _clearLogsDialogViewModel = clearLogsDialogViewModel;
        _exportLogDialogViewModel = exportLogDialogViewModel;
    }

    protected override async Task PageLoaded()
    {
        await LoadLogHeaders();
    }

    /// <summary>
    /// Rebuilds the list from scratch: after the fixed delay it empties LogHeaders, then reads the
    /// slots one at a time. If ModelInfo is null the maximum is 0, so the loop does not run and the
    /// list stays empty. With a maximum of 4 where slot 3 fails to read, the rows are 1, 2 and 4.
    /// </summary>
    private async Task LoadLogHeaders()
    {
        IsLoadingLogHeaders = true;

        await Task.Delay(LoadingDefaultDelayMs);

        LogHeaders.Clear();

        int maxNumberOfLogs = _communicationStore.ModelInfo?.LogInfo.MaximumNumberOfLogs ?? 0;
        for (int logNumber = 1; logNumber <= maxNumberOfLogs; logNumber++)
        {
            LogHeader? logHeader = await SendAndParseReadLogHeaderCmd(logNumber);
            if (logHeader != null)
            {
                LogHeaders.Add(new LogHeaderViewModel(logNumber, logHeader, _communicationHelper, _communicationStore));
            }
        }

        HasExportableLogs = GetExportableLogHeaders().Any();

        IsLoadingLogHeaders = false;
    }

    /// <summary>
    /// Refreshes one row in place instead of rereading every slot, and raises
    /// IsUpdatingDatalogsView rather than the loading flag. If the read fails, the row keeps its
    /// previous values.
    /// </summary>
    private async Task UpdateLogHeader(int logNumber)
    {
        IsUpdatingDatalogsView = true;

        await Task.Delay(LoadingDefaultDelayMs);

        LogHeader? logHeader = await SendAndParseReadLogHeaderCmd(logNumber);
        if (logHeader != null)
        {
            // Found by its number: LoadLogHeaders skips slots whose header fails to read, so log N
            // need not sit at index N-1.
            LogHeaders.FirstOrDefault(row => row.LogNumber == logNumber)?.Update(logNumber, logHeader);
        }

        HasExportableLogs = GetExportableLogHeaders().Any();

        IsUpdatingDatalogsView = false;
    }

    /// <summary>
    /// Returns the header only when the send produced a command, the response parsed and its code
    /// is Ok. Any other outcome gives null, which callers treat as "skip this slot" or "leave the
    /// row unchanged".
    /// </summary>
    private async Task<LogHeader?> SendAndParseReadLogHeaderCmd(int logNumber)
    {
        Command? cmd = await _communicationHelper.TrySendAsync(new ReadLogHeaderRequest((byte)logNumber));
        if (cmd == null)
        {
            return null;
        }

        (ReadLogHeaderResponse? response, ResponseCode responseCode) = _communicationHelper.TryParseResponse<ReadLogHeaderResponse>(cmd);
        if (response == null)
        {
            return null;
        }
        
        if (responseCode != ResponseCode.Ok)
        {
            return null;
        }

        return response.Header;
    }

    [RelayCommand]
    private async Task OpenClearLogsDialog()
    {
        bool? clearLogsDialogResult = await _dialogManager.ShowDialogAndWaitResult<bool>(_clearLogsDialogViewModel);

        // If the user accepted clearing the logs, clear them and fill the log headers again
        if (clearLogsDialogResult != null && clearLogsDialogResult.Value == true)
        {
            // The list is emptied before the clear command is sent. The reload that follows runs
            // whatever the clear command returned, so the rows show what the device reports
            // afterwards.
            await ClearLogs();
            await LoadLogHeaders();
        }
    }

    private async Task ClearLogs()
    {
        IsLoadingLogHeaders = true;

        await Task.Delay(LoadingDefaultDelayMs);

        LogHeaders.Clear();

        await SendAndParseClearLogsCmd();

        IsLoadingLogHeaders = false;
    }

    /// <summary>
    /// Follows the same send, parse and Ok-check sequence as the header read, and gives true only
    /// when all three succeed.
    /// </summary>
    private async Task<bool> SendAndParseClearLogsCmd()
    {
        Command? cmd = await _communicationHelper.TrySendAsync(new ClearLogsRequest());
        if (cmd == null)
        {
            return false;
        }

        (ClearLogsResponse? response, ResponseCode responseCode) = _communicationHelper.TryParseResponse<ClearLogsResponse>(cmd);
        if (response == null)
        {
            return false;
        }

        if (responseCode != ResponseCode.Ok)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Sends the selected row's EditableTechnician, then its EditableTag, then rereads the header
    /// so the row shows the values the device now holds. The reread happens whatever either write
    /// returned.
    /// </summary>
    [RelayCommand]
    private async Task WriteLogTechAndTag()
    {
        if (SelectedLogHeader != null)
        {
            int logNumber = SelectedLogHeader.LogNumber;
            await SendAndParseWriteLogTechnicianCmd(logNumber, SelectedLogHeader.EditableTechnician);
            await SendAndParseWriteLogTagCmd(logNumber, SelectedLogHeader.EditableTag);
            await UpdateLogHeader(logNumber);
        }
    }

    /// <summary>
    /// Returns the parsed response when the code is Ok, and null if sending, parsing or the code
    /// fails.
    /// </summary>
    private async Task<WriteLogTechnicianResponse?> SendAndParseWriteLogTechnicianCmd(int logNumber, string technician)
    {
        Command? cmd = await _communicationHelper.TrySendAsync(new WriteLogTechnicianRequest((byte)logNumber, technician));
        if (cmd == null)
        {
            return null;
        }

        (WriteLogTechnicianResponse? response, ResponseCode responseCode) = _communicationHelper.TryParseResponse<WriteLogTechnicianResponse>(cmd);
        if (response == null)
        {
            return null;
        }

        if (responseCode != ResponseCode.Ok)
        {
            return null;
        }

        return response;
    }

    private async Task<WriteLogTagResponse?> SendAndParseWriteLogTagCmd(int logNumber, string tag)
    {
        Command? cmd = await _communicationHelper.TrySendAsync(new WriteLogTagRequest((byte)logNumber, tag));
        if (cmd == null)
        {
            return null;
        }

        (WriteLogTagResponse? response, ResponseCode responseCode) = _communicationHelper.TryParseResponse<WriteLogTagResponse>(cmd);
        if (response == null)
        {
            return null;
        }

        if (responseCode != ResponseCode.Ok)
        {
            return null;
        }

        return response;
    }

    [RelayCommand]
    private async Task ExportLog()
    {
        // Without a selected row no dialog is opened.
        if (SelectedLogHeader == null)
        {
            return;
        }

        // the selected log
        await OpenExportLogDialog(new (int, LogHeader)[]
        {
            (SelectedLogHeader.LogNumber, SelectedLogHeader.GetLogHeader())
        });
    }

    [RelayCommand]
    private async Task ExportAllLogs()
    {
        // Only rows with Status HasContent are taken. For example, three rows with one HasContent
        // give a one-element list, and none at all means the dialog is not shown.
        List<(int, LogHeader)> logsToExport = GetExportableLogHeaders()
            .Select(logHeader => (logHeader.LogNumber, logHeader.GetLogHeader()))
            .ToList();

        if (logsToExport.Count == 0)
        {
            return;
        }

        // only exportable logs
        await OpenExportLogDialog(logsToExport);
    }

    /// <summary>
    /// Evaluated lazily, so each enumeration filters the rows present at that moment.
    /// </summary>
    private IEnumerable<LogHeaderViewModel> GetExportableLogHeaders() => LogHeaders.Where(logHeader => logHeader.Status == LogStatus.HasContent);

    /// <summary>
    /// The store is filled just before the dialog opens, so the export sees the device and
    /// calibration info current at that moment. The dialog's result is not used.
    /// </summary>
    private async Task OpenExportLogDialog(IReadOnlyList<(int LogNumber, LogHeader LogHeader)> logsToExport)
    {
        _exportLogStore.DeviceInfo = _communicationStore.DeviceInfo;
        _exportLogStore.CalibrationInfo = _communicationStore.CalibrationInfo;
        _exportLogStore.LogsToExport = logsToExport;

        await _dialogManager.ShowDialogAndWaitResult<bool>(_exportLogDialogViewModel);
    }
}
