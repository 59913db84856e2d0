/*
 * Defines the opening section of the datalog CSV report: one record that identifies the report and
 * its export, written by CsvHelper in Index order under the Name headers.
 */
using System;
using CsvHelper.Configuration.Attributes;

namespace Tormebex.Wpf.Reports.Csv;

internal class CsvReportHeader
{
    [Index(0)]
    [Name("ReportName")]
    public String ReportName { get; set; } = String.Empty;

    [Index(1)]
    [Name("Company")]
    public String CompanyName { get; set; } = String.Empty;

    [Index(2)]
    [Name("Department")]
    public String DepartmentName { get; set; } = String.Empty;

    [Index(3)]
    [Name("ReportVersion")]
    public String ReportVersion { get; set; } = String.Empty;

    /// <summary>
    /// Written through the DateTime converter that DatalogCsvReport.Save registers, not through
    /// culture formatting.
    /// </summary>
    [Index(4)]
    [Name("ExportDate")]
    public DateTime ExportDate { get; set; }
}
