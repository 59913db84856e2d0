/*
 * Defines the device-information section of the datalog CSV report: one record describing the
 * measuring device, which CsvHelper writes in the column order given by Index and under the header
 * text given by Name.
 */
using System;
using CsvHelper.Configuration.Attributes;

namespace Tormebex.Wpf.Reports.Csv;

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

    [Index(4)]
    [Name("UpperPressureRange")]
    public Single UpperPressureRange { get; set; }

    [Index(5)]
    [Name("PressureRangeUnit")]
    public String PressureRangeUnit { get; set; } = String.Empty;

    [Index(6)]
    [Name("CalibrationCertificateCode")]
    public String CertificateCode { get; set; } = String.Empty;

    /// <summary>
    /// Held as text so a device without a certificate date can be written as an empty field.
    /// </summary>
    [Index(7)]
    [Name("CalibrationCertificateDate")]
    public String CertificateDate { get; set; } = String.Empty;
}
