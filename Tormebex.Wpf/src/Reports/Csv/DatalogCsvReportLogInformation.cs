/*
 * CsvHelper row for the log information section of a datalog report. Index fixes each column's
 * position and Name gives its header text, so renaming a property does not change the CSV output.
 */
using CsvHelper.Configuration.Attributes;

namespace Tormebex.Wpf.Reports.Csv;
#nullable disable
internal class DatalogCsvReportLogInformation
{
    [Index(0)]
    [Name("Log#")]
    public int LogNumber { get; set; }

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

    /// <summary>
    /// NumberOfSamples is unsigned, so this column never holds a negative count.
    /// </summary>
    [Index(5)]
    [Name("NumberOfSamples")]
    public uint NumberOfSamples { get; set; }

}
