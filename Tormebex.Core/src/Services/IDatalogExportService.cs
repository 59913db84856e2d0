/*
 * Exports a datalog report to PDF, Excel or CSV and gives the export directory path.
 */
using Tormebex.Core.Models.Reports;

namespace Tormebex.Core.Services;

public interface IDatalogExportService
{
    string GetExportDirectoryPath();
    string ExportToPdf(DatalogReportModel datalogReport);
    string ExportToExcel(DatalogReportModel datalogReport);
    string ExportToCsv(DatalogReportModel datalogReport);
}
