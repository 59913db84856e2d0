using System;
using CsvHelper.Configuration.Attributes;

namespace Tormebex.Wpf.Reports.Csv;

/// <summary>
/// CSV row describing the device; column order follows the Index attributes and headers follow the
/// Name attributes.
/// </summary>
internal class CsvReportDeviceInformation
{
    [Index(0)]
    [Name("Model")]
    public String Model { get; set; } = String.Empty;

    [Index(1)]
    [Name("SerialNumber")]
    public String SerialNumber { get; set; } = String.Empty;

    [Index(2)]
    [Name("FirmwareVersion")]
    public String FirmwareVersion { get; set; } = String.Empty;

    [Index(3)]
    [Name("LowerPressureRange")]
    public Single LowerPressureRange { get; set; }

    /// <summary>
    /// This shares index 3 with the lower range, so the position of the two range columns relative
    /// to each other depends on how CsvHelper orders equal indexes.
    /// </summary>
    [Index(3)]
    [Name("UpperPressureRange")]
    public Single UpperPressureRange { get; set; }

    [Index(4)]
    [Name("PressureRangeUnit")]
    public String PressureRangeUnit { get; set; } = String.Empty;

    [Index(5)]
    [Name("CalibrationCertificateCode")]
    public String CertificateCode { get; set; } = String.Empty;

    /// <summary>
    /// Kept as text so a missing date is written as an empty field.
    /// </summary>
    [Index(6)]
    [Name("CalibrationCertificateDate")]
    public String CertificateDate { get; set; } = String.Empty;
}
