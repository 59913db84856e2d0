using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Tormebex.Core.Helpers;
using Tormebex.Core.Services;
using Tormebex.Core.Stores;
using Tormebex.Core.ViewModels.Dialogs;
using Tormebex.Core.ViewModels.Widgets;
using Tormebex.Core.ViewModels.Windows;
using Tormebex.Protocol;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using Tormebex.Protocol.Data.LeakTest;

namespace Tormebex.Core.ViewModels.Pages;

/// <summary>
/// Represents the Leak Test Logs page view model, allowing the user to view leak test logs
/// and write leak test log technician and tag.
/// </summary>
public partial class LeakTestLogsPageViewModel : PageViewModel
{
	private readonly IDialogManager<CommunicationWindowViewModel> _dialogManager;
	private readonly CommunicationHelper _communicationHelper;
	private readonly CommunicationStore _communicationStore;
	private readonly ExportLeakTestLogStore _exportLeakTestLogStore;
	private readonly ClearLeakTestLogsDialogViewModel _clearLeakTestLogsDialogViewModel;
	private readonly ExportLeakTestLogDialogViewModel _exportLeakTestLogDialogViewModel;

	/// <summary>
	/// Collection of leak test logs.
	/// </summary>
	public ObservableCollection<LeakTestLogViewModel> LeakTestLogs { get; set; } = [];

	/// <summary>
	/// Whether the view is currently loading leak test logs.
	/// </summary>
	[ObservableProperty] private bool _isLoadingLeakTestLogs = false;

	/// <summary>
	/// Whether the view is currently updating the leak test logs view.
	/// </summary>
	[ObservableProperty] private bool _isUpdatingLeakTestLogsView = false;

	/// <summary>
	/// The currently selected leak test log.
	/// </summary>
	[ObservableProperty] private LeakTestLogViewModel? _selectedLeakTestLog = null;

	/// <summary>
	/// Whether there are exportable leak test logs.
	/// </summary>
	[ObservableProperty] private bool _hasExportableLeakTestLogs = false;

	/// <summary>
	/// Initializes a new instance of the <see cref="LeakTestLogsPageViewModel"/> class 
	/// with the specified dialog manager, communication helper, communication store,
	/// export leak test log store, clear leak test logs dialog view model, and export leak test log dialog view model.
	/// </summary>
	/// <param name="dialogManager">
	/// The dialog manager.
	/// </param>
	/// <param name="communicationHelper">
	/// The communication helper.
	/// </param>
	/// <param name="communicationStore">
	/// The communication store.
	/// </param>
	/// <param name="exportLeakTestLogStore">
	/// The export leak test log store.
	/// </param>
	/// <param name="clearLogsDialogViewModel">
	/// The clear leak test logs dialog view model.
	/// </param>
	/// <param name="exportLeakTestLogDialogViewModel">
	/// The export leak test log dialog view model.
	/// </param>
	public LeakTestLogsPageViewModel(
		IDialogManager<CommunicationWindowViewModel> dialogManager,
		CommunicationHelper communicationHelper,
		CommunicationStore communicationStore,
		ExportLeakTestLogStore exportLeakTestLogStore,
		ClearLeakTestLogsDialogViewModel clearLogsDialogViewModel,
		ExportLeakTestLogDialogViewModel exportLeakTestLogDialogViewModel)
	{
		_dialogManager = dialogManager;
		_communicationHelper = communicationHelper;
		_communicationStore = communicationStore;
		_exportLeakTestLogStore = exportLeakTestLogStore;
		_clearLeakTestLogsDialogViewModel = clearLogsDialogViewModel;
		_exportLeakTestLogDialogViewModel = exportLeakTestLogDialogViewModel;
	}

	/// <inheritdoc cref="PageViewModel.PageLoaded"/>
	protected override async Task PageLoaded()
	{
		await LoadLeakTestLogs();
	}

	private async Task LoadLeakTestLogs()
	{
		IsLoadingLeakTestLogs = true;
		await Task.Delay(LoadingDefaultDelayMs);

		LeakTestLogs.Clear();

		// Without model info no logs are requested and the list stays empty. Log numbers are
		// one-based, so with a maximum of 20 the requests go for numbers 1 through 20.
		int numberOfLogs = _communicationStore.ModelInfo?.LeakTestInfo.MaximumNumberOfLogs ?? 0;

		for ( int i = 1; i <= numberOfLogs; i++ )
		{
			// Logs are read one request at a time in order; a failed read or non-success response
			// skips that number, so list positions can drift from log numbers.
			LeakTestLog? log = await SendAndParseReadLeakTestLogCmd(i);

			if ( log is not null )
			{
				// The log number is kept with each entry because the list index alone cannot
				// recover it once a log is skipped.
				LeakTestLogs.Add(new LeakTestLogViewModel(i, log));
			}
		}

		HasExportableLeakTestLogs = GetExportableLeakTestLogs().Any();

		IsLoadingLeakTestLogs = false;
	}

	private async Task UpdateLeakTestLog( int logNumber )
	{
		IsUpdatingLeakTestLogsView = true;
		await Task.Delay(LoadingDefaultDelayMs);

		LeakTestLog? log = await SendAndParseReadLeakTestLogCmd(logNumber);

		if ( log is not null )
		{
			// Found by its number: a log that failed to load is left out of the list, so log n need
			// not sit at index n - 1. A log that does not read back leaves the old entry unchanged.
			LeakTestLogs.FirstOrDefault(row => row.LogNumber == logNumber)?.Update(logNumber, log);
		}

		// Recomputed after the update because writing a technician or tag can change which logs
		// count as completed.
		HasExportableLeakTestLogs = GetExportableLeakTestLogs().Any();
		 
		IsUpdatingLeakTestLogsView = false;
	}

	private async Task<LeakTestLog?> SendAndParseReadLeakTestLogCmd( int logNumber )
	{
		// The log number is cast to a byte, so values above 255 wrap; the device maximum is
		// expected to stay within that range.
		Protocol.Command? readLeakTestLogRequestResult = await _communicationHelper.TrySendAsync(new ReadLeakTestLogRequest((byte)logNumber));
		if ( readLeakTestLogRequestResult is null ) return null;

		(ReadLeakTestLogResponse? response, var responseCode) = _communicationHelper.TryParseResponse<ReadLeakTestLogResponse>(readLeakTestLogRequestResult);

		// A reply that parses but reports any non-success code is treated the same as no reply.
		if ( response is null || responseCode is not ResponseCode.Success ) return null;

		return response.Log;
	}

	[RelayCommand]
	private async Task OpenClearLeakTestLogsDialog()
	{
		bool? result = await _dialogManager.ShowDialogAndWaitResult<bool>(_clearLeakTestLogsDialogViewModel);

		// A null result, when the dialog closes without an answer, counts as a refusal.
		if ( result ?? false)
		{
			// Clearing comes first and the reload follows, so the list always shows what the
			// device holds afterwards, even if the clear command failed.
			await ClearLeakTestLogs();
			await LoadLeakTestLogs();
		}
	}

	private async Task ClearLeakTestLogs()
	{
		IsLoadingLeakTestLogs = true;
		await Task.Delay(LoadingDefaultDelayMs);

		// The list is emptied before the command is sent, so stale entries never show during the
		// clear.
		LeakTestLogs.Clear();

		// The success flag is ignored; the reload after this method reveals whether the device
		// actually cleared.
		await SendAndParseClearLeakTestLogsCmd();

		IsLoadingLeakTestLogs = false;
	}

	private async Task<bool> SendAndParseClearLeakTestLogsCmd()
	{
		Protocol.Command? clearLeakTestLogsRequestResult = await _communicationHelper.TrySendAsync(new ClearLeakTestLogsRequest());
		if ( clearLeakTestLogsRequestResult is null ) return false;

		(ClearLeakTestLogsResponse? response, var responseCode) = _communicationHelper.TryParseResponse<ClearLeakTestLogsResponse>(clearLeakTestLogsRequestResult);

		if ( response is null || responseCode is not ResponseCode.Success ) return false;

		return true;
	}

	[RelayCommand]
	private async Task WriteLeakTestLogTechAndTag()
	{
		if ( SelectedLeakTestLog is not null )
		{
			int logNumber = SelectedLeakTestLog.LogNumber;

			// Technician and tag are written as separate commands; a failure of one does not stop
			// the other, and the re-read shows what the device kept.
			await SendAndParseWriteLeakTestLogTechCmd(logNumber, SelectedLeakTestLog.EditableTechnician);
			await SendAndParseWriteLeakTestLogTagCmd(logNumber, SelectedLeakTestLog.EditableTag);
			// Re-reads the log so the view reflects the device's stored values rather than the
			// edited text.
			await UpdateLeakTestLog(logNumber);
		}
	}

	private async Task<WriteLeakTestLogTechnicianResponse?> SendAndParseWriteLeakTestLogTechCmd( int logNumber, string technician )
	{
		Protocol.Command? setleakTestLogTechnicianRequestResult = await _communicationHelper.TrySendAsync(new WriteLeakTestLogTechnicianRequest((byte)logNumber, technician));
		if ( setleakTestLogTechnicianRequestResult is null ) return null;

		(WriteLeakTestLogTechnicianResponse? response, var responseCode) = _communicationHelper.TryParseResponse<WriteLeakTestLogTechnicianResponse>(setleakTestLogTechnicianRequestResult);

		if ( response is null || responseCode is not ResponseCode.Success ) return null;

		return response;
	}

	private async Task<WriteLeakTestLogTagResponse?> SendAndParseWriteLeakTestLogTagCmd( int logNumber, string tag )
	{
		Protocol.Command? setleakTestLogTagRequestResult = await _communicationHelper.TrySendAsync(new WriteLeakTestLogTagRequest((byte)logNumber, tag));
		if ( setleakTestLogTagRequestResult is null ) return null;

		(WriteLeakTestLogTagResponse? response, var responseCode) = _communicationHelper.TryParseResponse<WriteLeakTestLogTagResponse>(setleakTestLogTagRequestResult);

		if ( response is null || responseCode is not ResponseCode.Success ) return null;

		return response;
	}

	[RelayCommand]
	private async Task ExportLeakTestLog()
	{
		if (SelectedLeakTestLog is null)
		{
			return;
		}

		// A single selected log is exported regardless of its status, unlike export-all.
		await OpenExportLeakTestLogDialog(
		[
			(SelectedLeakTestLog.LogNumber, SelectedLeakTestLog.GetLeakTestLog()),
		]);
	}

	[RelayCommand]
	private async Task ExportAllLeakTestLogs()
	{
		// Only completed logs are exported; with none, no dialog opens.
		var logsToExport = GetExportableLeakTestLogs()
			.Select(testLog => (testLog.LogNumber, testLog.GetLeakTestLog()))
			.ToList();

		if (logsToExport.Count == 0)
		{
			return;
		}

		await OpenExportLeakTestLogDialog(logsToExport);
	}

	private IEnumerable<LeakTestLogViewModel> GetExportableLeakTestLogs()
		=> LeakTestLogs.Where(testLog => testLog.Status == LeakTestLogStatus.Completed);

	private async Task OpenExportLeakTestLogDialog( IReadOnlyList<(int LogNumber,LeakTestLog Log)> logsToExport )
	{
		// The store is filled before the dialog opens because the dialog view model reads its data
		// from the store, not from parameters.
		_exportLeakTestLogStore.DeviceInfo = _communicationStore.DeviceInfo;
		_exportLeakTestLogStore.CalibrationInfo = _communicationStore.CalibrationInfo;
		_exportLeakTestLogStore.LogsToExport = logsToExport;

		await _dialogManager.ShowDialogAndWaitResult<bool>(_exportLeakTestLogDialogViewModel);
	}
}
