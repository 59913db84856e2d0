/*
 * CsvHelper row for the result section of the leak-test report. Index sets the column order and
 * Name sets the headers. The three pressure values share the unit text in PressureUnit, and the
 * two leak rates share LeakRateUnit.
 */
using CsvHelper.Configuration.Attributes;

namespace Tormebex.Wpf.Reports.Csv;
#nullable disable
internal class LeakTestLogCsvReportTestResult
{
    [Index(0)]
    [Name("StartPressure")]
    public float StartPressure { get; set; }

    [Index(1)]
    [Name("EndPressure")]
    public float EndPressure { get; set; }

    [Index(2)]
    [Name("PressureChange")]
    public float PressureChange { get; set; }

    [Index(3)]
    [Name("PressureUnit")]
    public string PressureUnit { get; set; } = string.Empty;

    [Index(4)]
    [Name("AverageLeakRate")]
    public float AverageLeakRate { get; set; }

    [Index(5)]
    [Name("MaximumAcceptedLeakRate")]
    public float MaximumAcceptedLeakRate { get; set; }

    [Index(6)]
    [Name("LeakRateUnit")]
    public string LeakRateUnit { get; set; } = string.Empty;

    /// <summary>
    /// TestResult holds the model's result caption as text rather than a boolean flag.
    /// </summary>
    [Index(7)]
    [Name("TestResult")]
    public string TestResult { get; set; } = string.Empty;
}
