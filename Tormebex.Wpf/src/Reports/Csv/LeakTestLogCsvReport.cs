/*
 * Turns a leak-test report model into a CSV file with four sections. Build copies the model's
 * values into four CsvHelper row objects held in fields. Save then writes each row object as a
 * header line followed by one data line, with an empty line between sections. Build must run
 * before Save; otherwise Save writes the values the row objects were created with.
 */
using CsvHelper;
using CsvHelper.Configuration.Attributes;
using CsvHelper.TypeConversion;
using Tormebex.Core.Helpers;
using Tormebex.Core.Models.Reports;
using Tormebex.Localization;
using Tormebex.Wpf.Converters;
using System.Globalization;
using System.IO;

namespace Tormebex.Wpf.Reports.Csv;

/// <summary>
/// https://joshclose.github.io/CsvHelper/
/// </summary>
#nullable enable
internal class LeakTestLogCsvReport
{
    /// <summary>
    /// Save applies this format to every DateTime column. HH gives a 24-hour clock and fff adds
    /// milliseconds, so 2:05 PM plus 30.250 seconds is written as 14:05:30.250.
    /// </summary>
    private const string DefaultDateTimeFormat = "yyyy-MM-dd HH:mm:ss.fff";

    private readonly LeakTestLogReportModel _model;

    /// <summary>
    /// Build fills these row objects and Save reads them. Each is created once per report, so
    /// calling Build a second time overwrites the earlier values.
    /// </summary>
    private readonly CsvReportHeader _reportHeader = new();
    private readonly CsvReportDeviceInformation _reportDeviceInfo = new();
    private readonly LeakTestLogCsvReportTestInformation _reportTestInfo = new();
    private readonly LeakTestLogCsvReportTestResult _reportTestResult = new();

    public LeakTestLogCsvReport(LeakTestLogReportModel model)
    {
        _model = model;
    }

    public void Build()
    {
        _reportHeader.ReportName = LocalizationManager.Strings["LeakTestReport.Csv.Title"];
        _reportHeader.CompanyName = _model.Metadata.CompanyName;
        _reportHeader.DepartmentName = _model.Metadata.DepartmentName;
        // The null-forgiving operator only silences the nullable warning; the version's string
        // form is what goes into the header row.
        _reportHeader.ReportVersion = _model.Metadata.ReportVersion.ToString()!;
        _reportHeader.ExportDate = _model.Metadata.ExportDate;


        _reportDeviceInfo.Model = _model.DeviceInformation.Model;
        _reportDeviceInfo.SerialNumber = _model.DeviceInformation.SerialNumber;
        _reportDeviceInfo.FirmwareVersion = _model.DeviceInformation.FirmwareVersion.ToString()!;
        _reportDeviceInfo.UpperPressureRange = _model.DeviceInformation.PressureUpperLimitInBaseUnit;
        _reportDeviceInfo.LowerPressureRange = _model.DeviceInformation.PressureLowerLimitInBaseUnit;
        _reportDeviceInfo.PressureRangeUnit = _model.DeviceInformation.PressureBaseUnitCaption;
        _reportDeviceInfo.CertificateCode = _model.DeviceInformation.CertificateCode;


        // When CertificateDate has no value, this assignment is skipped and the device row keeps
        // the CertificateDate it started with. When it has a value, the helper formats it, not the
        // DateTime converter registered in Save.
        if (_model.DeviceInformation.CertificateDate is not null)
        {
            _reportDeviceInfo.CertificateDate = ToStringHelper.DateToDefaultFormatString(_model.DeviceInformation.CertificateDate.Value);
        }

        // The model's LogNumber fills the column headed "Test#".
        _reportTestInfo.TestNumber = _model.TestInformation.LogNumber;
        _reportTestInfo.Tag = _model.TestInformation.Tag;
        _reportTestInfo.Technician = _model.TestInformation.Technician;
        _reportTestInfo.StartDate = _model.TestInformation.StartDate;
        _reportTestInfo.EndDate = _model.TestInformation.EndDate;
        _reportTestInfo.RunTimeInSeconds = _model.TestInformation.RunTimeInSeconds;

        _reportTestResult.StartPressure = _model.TestInformation.StartPressure;
        _reportTestResult.EndPressure = _model.TestInformation.EndPressure;
        _reportTestResult.PressureChange = _model.TestInformation.PressureChange;
        _reportTestResult.PressureUnit = _model.TestInformation.PressureUnitCaption;
        _reportTestResult.AverageLeakRate = _model.TestInformation.AverageLeakRate;
        _reportTestResult.MaximumAcceptedLeakRate = _model.TestInformation.MaximumAcceptedLeakRate;
        _reportTestResult.LeakRateUnit = _model.TestInformation.LeakRateUnitCaption;
        _reportTestResult.TestResult = _model.TestInformation.TestResultCaption;
    }

    /// <summary>
    /// The StreamWriter creates the file at path or overwrites an existing one. The using
    /// declarations flush and close both writers when the method returns, including when an
    /// exception is thrown.
    /// </summary>
    public void Save(string path)
    {
        using var sw = new StreamWriter(path);
        // Invariant culture keeps number output the same on every machine, so 1.5 is never written
        // as 1,5. Passing false for leaveOpen makes the CsvWriter close sw when it is disposed.
        using var cw = new CsvWriter(sw, CultureInfo.InvariantCulture, false);
        // The converter goes into the writer's cache, so it covers DateTime properties in all four
        // row types, not only this section.
        cw.Context.TypeConverterCache.AddConverter<DateTime>(new CsvDateTimeConverter(DefaultDateTimeFormat));

        // WriteHeader reads the column names from the type's Name attributes in Index order. The
        // NextRecord that follows ends the header line.
        cw.WriteHeader(typeof(CsvReportHeader));
        cw.NextRecord();
        cw.WriteRecord(_reportHeader);
        cw.NextRecord();

        // Calling NextRecord with no fields written produces an empty line that separates this
        // section from the next. No empty line follows the last section.
        cw.NextRecord();

        cw.WriteHeader(typeof(CsvReportDeviceInformation));
        cw.NextRecord();
        cw.WriteRecord(_reportDeviceInfo);
        cw.NextRecord();

        cw.NextRecord();

        cw.WriteHeader(typeof(LeakTestLogCsvReportTestInformation));
        cw.NextRecord();
        cw.WriteRecord(_reportTestInfo);
        cw.NextRecord();

        cw.NextRecord();

        cw.WriteHeader(typeof(LeakTestLogCsvReportTestResult));
        cw.NextRecord();
        cw.WriteRecord(_reportTestResult);
        cw.NextRecord();
    }
}
