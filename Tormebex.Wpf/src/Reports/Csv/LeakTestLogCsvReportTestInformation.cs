/*
 * CsvHelper row for the test information section of the leak-test report. Its StartDate and
 * EndDate use the DateTime format that the report's Save registers.
 */
using CsvHelper.Configuration.Attributes;

namespace Tormebex.Wpf.Reports.Csv;
#nullable disable
internal class LeakTestLogCsvReportTestInformation
{
    /// <summary>
    /// The report fills this column from the model's LogNumber.
    /// </summary>
    [Index(0)]
    [Name("Test#")]
    public int TestNumber { get; set; }

    [Index(1)]
    [Name("Tag")]
    public string Tag { get; set; } = string.Empty;

    [Index(2)]
    [Name("Technician")]
    public string Technician { get; set; } = string.Empty;

    [Index(3)]
    [Name("StartDate")]
    public DateTime StartDate { get; set; }

    [Index(4)]
    [Name("EndDate")]
    public DateTime EndDate { get; set; }

    [Index(5)]
    [Name("RunTimeInSeconds")]
    public int RunTimeInSeconds { get; set; }
}
