/*
 * The same export contract as the datalog service, but taking a leak-test log report model.
 */
using Tormebex.Core.Models.Reports;

namespace Tormebex.Core.Services;

public interface ILeakTestLogExportService
{
    string GetExportDirectoryPath();
    string ExportToPdf(LeakTestLogReportModel leakTestReport);
    string ExportToExcel(LeakTestLogReportModel leakTestReport);
    string ExportToCsv(LeakTestLogReportModel leakTestReport);
}
