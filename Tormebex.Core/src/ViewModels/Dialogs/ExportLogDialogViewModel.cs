/*
 * Supplies the datalog side of the shared export flow by reading every selected log back from the
 * device before any report exists. BuildReports walks the store's logs one at a time. For each
 * log, ReadLoggedData pulls its bytes in requests of up to MaxBytesPerRead and updates the loading
 * caption with the share read so far. The first failed request aborts the whole build: the failure
 * is shown with the communication store's message, and null tells the base flow to skip the
 * export.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Tormebex.Core.Helpers;
using Tormebex.Core.Models.Reports;
using Tormebex.Core.Services;
using Tormebex.Core.Stores;
using Tormebex.Localization;
using Tormebex.Protocol;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using Tormebex.Protocol.Data.Datalog;

namespace Tormebex.Core.ViewModels.Dialogs;

/// <summary>
/// Exports the logs in ExportLogStore: reads each log's data from the device, in chunks, and
/// hands a DatalogReportModel per log to the datalog export service.
/// </summary>
public partial class ExportLogDialogViewModel : ExportDialogViewModel<DatalogReportModel>
{
    /// <summary>
    /// Bytes asked for in one ReadLogData request.
    /// </summary>
    private const int MaxBytesPerRead = 1024;

    private readonly CommunicationHelper _communicationHelper;
    private readonly CommunicationStore _communicationStore;
    private readonly ExportLogStore _exportLogStore;
    private readonly IDatalogExportService _exportService;

    /// <summary>
    /// Raised only while BuildReports reads from the device. The base's IsExporting stays raised
    /// for the whole export, reading and writing alike.
    /// </summary>
    [ObservableProperty]
    private bool _isLoadingLoggedData;

    [ObservableProperty]
    private string _loadingLoggedDataCaption = string.Empty;

    public ExportLogDialogViewModel(CommunicationHelper communicationHelper, CommunicationStore communicationStore,
        ExportLogStore exportLogStore, IDatalogExportService exportService) : base("ExportLogDialog")
    {
        _communicationHelper = communicationHelper;
        _communicationStore = communicationStore;
        _exportLogStore = exportLogStore;
        _exportService = exportService;
    }

    protected override string GetExportDirectoryPath() => _exportService.GetExportDirectoryPath();
    protected override string ExportToPdf(DatalogReportModel report) => _exportService.ExportToPdf(report);
    protected override string ExportToExcel(DatalogReportModel report) => _exportService.ExportToExcel(report);
    protected override string ExportToCsv(DatalogReportModel report) => _exportService.ExportToCsv(report);

    protected override async Task<IReadOnlyList<DatalogReportModel>?> BuildReports()
    {
        // Built once and shared by every report of this export.
        var deviceInformation = new ReportDeviceInformation(_exportLogStore.DeviceInfo, _exportLogStore.CalibrationInfo);
        var reports = new List<DatalogReportModel>();

        IsLoadingLoggedData = true;
        try
        {
            foreach (var (logNumber, header) in _exportLogStore.LogsToExport)
            {
                // Logs are read strictly one after another, and nothing is exported until every
                // log has been read.
                var loggedData = await ReadLoggedData(logNumber, header);
                if (loggedData == null)
                {
                    // Returning null makes the base stop before exporting, and the reports already
                    // built for earlier logs are dropped.
                    ShowFailure(LocalizationManager.Strings["ExportLogDialog.LoadLogFailed.Title"] + Environment.NewLine + _communicationStore.FailureMessage);
                    return null;
                }

                // The last sample's timestamp ends the log. A log with no samples uses its start
                // time as its end.
                var endDate = loggedData.Timestamps.Length > 0 ? loggedData.Timestamps[^1] : header.StartRtcDateTime.ToDateTime();
                reports.Add(new DatalogReportModel
                {
                    DeviceInformation = deviceInformation,
                    LogInformation = new DatalogReportLogInformation(header, logNumber, endDate),
                    LogSettings = new DatalogReportLogSettings(header.Settings, _exportLogStore.DeviceInfo.PressureBaseUnit,
                        _exportLogStore.DeviceInfo.PressureBaseUnitPrecision),
                    LogData = new DatalogReportData(loggedData),
                });
            }
        }
        finally
        {
            // Kept in finally so the flag drops both on the null return and on any exception
            // thrown while reading.
            IsLoadingLoggedData = false;
        }

        return reports;
    }

    /// <summary>
    /// Reads the log's records by offset, MaxBytesPerRead bytes at a time, showing the share read
    /// so far; null when a request fails.
    /// </summary>
    private async Task<LoggedData?> ReadLoggedData(int logNumber, LogHeader header)
    {
        uint numberOfBytes = header.MemoryUsedInBytes;
        // An empty log needs no request and yields a fresh LoggedData.
        if (numberOfBytes == 0)
        {
            return new LoggedData();
        }

        var data = new byte[numberOfBytes];
        for (uint offset = 0; offset < numberOfBytes;)
        {
            // The share is computed before the chunk is read, so it starts at 0% and never shows
            // 100%. With 2500 bytes the caption shows 0%, 40% and 81%.
            LoadingLoggedDataCaption = string.Format(LocalizationManager.Strings["ExportLogDialog.LoadingLoggedData.Caption"],
                $"{logNumber}: {100 * offset / numberOfBytes}%");

            // The last chunk is whatever remains: 2500 bytes are read as 1024, 1024 and 452.
            var count = (ushort)Math.Min(MaxBytesPerRead, numberOfBytes - offset);
            // A null command means the request itself got no usable reply. Otherwise the reply is
            // parsed as a response sized for exactly count bytes.
            Command? cmd = await _communicationHelper.TrySendAsync(new ReadLogDataRequest((byte)logNumber, offset, count));
            if (cmd == null)
            {
                return null;
            }

            (ReadLogDataResponse? response, ResponseCode responseCode) =
                _communicationHelper.TryParseResponse(new ReadLogDataResponse(count), cmd);
            // A reply that does not parse and a device error code both end the read with null.
            if (response == null || responseCode != ResponseCode.Ok)
            {
                return null;
            }

            // Each chunk lands at its own offset, so the buffer ends up holding the log's memory
            // in order.
            Buffer.BlockCopy(response.LogData, 0, data, (int)offset, count);
            offset += count;
        }

        // Parsing starts at the beginning of the assembled buffer and relies on the header to
        // interpret the records.
        return LoggedDataParser.Parse(header, data, 0);
    }
}
