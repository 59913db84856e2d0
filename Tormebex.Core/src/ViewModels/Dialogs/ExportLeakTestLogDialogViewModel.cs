/*
 * Supplies the leak-test side of the shared export flow. Reports come straight from the logs held
 * in ExportLeakTestLogStore, with no device request. Each export format and the export folder are
 * passed through to the injected service. BuildReports never returns null here, so the base flow
 * always goes on to the export.
 */
using Tormebex.Core.Models.Reports;
using Tormebex.Core.Services;
using Tormebex.Core.Stores;

namespace Tormebex.Core.ViewModels.Dialogs;

/// <summary>
/// Exports the leak-test logs in ExportLeakTestLogStore: hands a LeakTestLogReportModel per log to
/// the leak-test log export service.
/// </summary>
public class ExportLeakTestLogDialogViewModel : ExportDialogViewModel<LeakTestLogReportModel>
{
    private readonly ExportLeakTestLogStore _exportLeakTestLogStore;
    private readonly ILeakTestLogExportService _exportService;

    public ExportLeakTestLogDialogViewModel(ExportLeakTestLogStore exportLeakTestLogStore,
        ILeakTestLogExportService exportService) : base("ExportLeakTestDialog")
    {
        _exportLeakTestLogStore = exportLeakTestLogStore;
        _exportService = exportService;
    }

    protected override string GetExportDirectoryPath() => _exportService.GetExportDirectoryPath();
    protected override string ExportToPdf(LeakTestLogReportModel report) => _exportService.ExportToPdf(report);
    protected override string ExportToExcel(LeakTestLogReportModel report) => _exportService.ExportToExcel(report);
    protected override string ExportToCsv(LeakTestLogReportModel report) => _exportService.ExportToCsv(report);

    protected override Task<IReadOnlyList<LeakTestLogReportModel>?> BuildReports()
    {
        // Built once from the store's device and calibration info, and shared by every report of
        // this export.
        var deviceInformation = new ReportDeviceInformation(_exportLeakTestLogStore.DeviceInfo, _exportLeakTestLogStore.CalibrationInfo);

        // One report per log, in the store's order. An empty store gives an empty list; the base
        // then exports nothing and still shows success.
        IReadOnlyList<LeakTestLogReportModel> reports = _exportLeakTestLogStore.LogsToExport
            .Select(log => new LeakTestLogReportModel
            {
                DeviceInformation = deviceInformation,
                TestInformation = new LeakTestLogReportTestInformation(log.LogNumber, log.TestLog),
            })
            .ToList();

        // Returned as an already completed task because nothing here waits. The type argument
        // gives the nullable list type the base expects.
        return Task.FromResult<IReadOnlyList<LeakTestLogReportModel>?>(reports);
    }
}
