/*
 * CsvHelper row for the settings section of a datalog report, with one column per logging option.
 * Index fixes the column order and Name fixes the header text.
 */
using CsvHelper.Configuration.Attributes;

namespace Tormebex.Wpf.Reports.Csv;
#nullable disable
/// <summary>
/// Settings row of a datalog report; each header is read from Name.
/// </summary>
internal class DatalogCsvReportLogSettings
{
    [Index(0)]
    [Name("LogMode")]
    public string LogMode { get; set; } = string.Empty;

    [Index(1)]
    [Name("MeasurementIntervalInSeconds")]
    public float MeasurementIntervalInSeconds { get; set; }

    /// <summary>
    /// The header comes from Name, so this column is written as MaximumNumberOfSamples even though
    /// the property is called MaxNumberOfSamples.
    /// </summary>
    [Index(2)]
    [Name("MaximumNumberOfSamples")]
    public int MaxNumberOfSamples { get; set; }

    [Index(3)]
    [Name("PressureUnit")]
    public string PressureUnit { get; set; } = string.Empty;

    [Index(4)]
    [Name("TemperatureUnit")]
    public string TemperatureUnit { get; set; } = string.Empty;

    /// <summary>
    /// TripSetpoint and TripReset are plain floats with no unit column of their own in this row.
    /// </summary>
    [Index(5)]
    [Name("TripSetpoint")]
    public float TripSetpoint { get; set; }

    [Index(6)]
    [Name("TripReset")]
    public float TripReset { get; set; }
}
