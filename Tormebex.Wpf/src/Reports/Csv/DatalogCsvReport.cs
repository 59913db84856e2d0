/*
 * Turns a DatalogReportModel into a CSV file made of stacked sections. Build copies values from
 * the model into four section records. Save then writes each section as a header line, a value
 * line and an empty line, followed by a table of logged samples with one row per timestamp. Save
 * reads only what Build stored, so Build must run first; without it every section is written with
 * empty strings, zeros and default dates. One CsvWriter with a shared DateTime converter serves
 * every section, so all timestamps share one format.
 */
using CsvHelper;
using Tormebex.Core.Helpers;
using Tormebex.Core.Models.Reports;
using Tormebex.Localization;
using Tormebex.Wpf.Converters;
using Tormebex.Wpf.Reports.Csv;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Tormebex.Wpf.Reports.Csv;

internal class DatalogCsvReport
{
    /// <summary>
    /// Millisecond-precision pattern handed to the DateTime converter; it applies to every DateTime
    /// the writer emits, such as the export date and each sample timestamp.
    /// </summary>
    private const String CsvDateTimeFormat = "yyyy-MM-dd HH:mm:ss.fff";

    private readonly DatalogReportModel _model;
    /// <summary>
    /// The section records are filled by Build and read by Save; calling Build again overwrites
    /// them in place.
    /// </summary>
    private readonly CsvReportHeader _reportHeader = new();
    private readonly CsvReportDeviceInformation _reportDeviceInfo = new();
    private readonly DatalogCsvReportLogInformation _reportLogInfo = new();
    private readonly DatalogCsvReportLogSettings _reportLogSettings = new();

    public DatalogCsvReport(DatalogReportModel model)
    {
        _model = model;
    }

    /// <summary>
    /// Only maps model fields into the section records and does no I/O; the file is written later
    /// by Save.
    /// </summary>
    public void Build()
    {
        _reportHeader.ReportName = LocalizationManager.Strings["DatalogReport.Csv.Title"];
        _reportHeader.CompanyName = _model.Metadata.CompanyName;
        _reportHeader.DepartmentName = _model.Metadata.DepartmentName;
        _reportHeader.ReportVersion = _model.Metadata.ReportVersion.ToString();
        _reportHeader.ExportDate = _model.Metadata.ExportDate;

        _reportDeviceInfo.Model = _model.DeviceInformation.Model;
        _reportDeviceInfo.SerialNumber = _model.DeviceInformation.SerialNumber;
        _reportDeviceInfo.FirmwareVersion = _model.DeviceInformation.FirmwareVersion.ToString();
        // Both range limits are taken in the device's base unit, and the unit caption below is
        // that same base unit, so the three fields agree.
        _reportDeviceInfo.UpperPressureRange = _model.DeviceInformation.PressureUpperLimitInBaseUnit;
        _reportDeviceInfo.LowerPressureRange = _model.DeviceInformation.PressureLowerLimitInBaseUnit;
        _reportDeviceInfo.PressureRangeUnit = ToStringHelper.PressureUnitToCaption(_model.DeviceInformation.PressureBaseUnit);
        _reportDeviceInfo.CertificateCode = _model.DeviceInformation.CertificateCode;

        // With no certificate date the field keeps its empty-string default, giving an empty CSV
        // field rather than a placeholder date.
        if (_model.DeviceInformation.CertificateDate is not null)
            _reportDeviceInfo.CertificateDate = ToStringHelper.DateToDefaultFormatString(_model.DeviceInformation.CertificateDate.Value);

        _reportLogInfo.LogNumber = _model.LogInformation.LogNumber;
        _reportLogInfo.Tag = _model.LogInformation.Tag;
        _reportLogInfo.Technician = _model.LogInformation.Technician;
        _reportLogInfo.StartDate = _model.LogInformation.StartDate;
        _reportLogInfo.EndDate = _model.LogInformation.EndDate;
        _reportLogInfo.NumberOfSamples = _model.LogInformation.NumberOfSamples;

        _reportLogSettings.LogMode = _model.LogSettings.LogModeCaption;
        _reportLogSettings.MeasurementIntervalInSeconds = _model.LogSettings.MeasurementIntervalInSeconds;
        _reportLogSettings.MaxNumberOfSamples = _model.LogSettings.MaxNumberOfSamples;
        _reportLogSettings.PressureUnit = _model.LogSettings.PressureUnitCaption;
        _reportLogSettings.TemperatureUnit = _model.LogSettings.TemperatureUnitCaption;
        _reportLogSettings.TripSetpoint = _model.LogSettings.TripSetpoint;
        _reportLogSettings.TripReset = _model.LogSettings.TripReset;
    }

    /// <summary>
    /// Creates or overwrites the file at path. Sections come out in a fixed order: header, device
    /// information, log information, log settings, then the sample table.
    /// </summary>
    public void Save(String path)
    {
        using (var writer = new StreamWriter(path))
        using (var csv = new CsvWriter(writer, CultureInfo.InvariantCulture, leaveOpen: false))
        {
            // Uses the custom converter to guarantee consistency between platforms
            csv.Context.TypeConverterCache.AddConverter<DateTime>(new CsvDateTimeConverter(CsvDateTimeFormat));
            // WriteHeader only writes the field names; the NextRecord after it ends that line
            // before the values are written.
            csv.WriteHeader<CsvReportHeader>();

            csv.NextRecord();
            csv.WriteRecord<CsvReportHeader>(_reportHeader);
            csv.NextRecord();
            // This second NextRecord emits an empty line that separates one section from the next;
            // the same pattern follows every section.
            csv.NextRecord();
            csv.WriteHeader<CsvReportDeviceInformation>();
            csv.NextRecord();
            csv.WriteRecord<CsvReportDeviceInformation>(_reportDeviceInfo);
            csv.NextRecord();
            csv.NextRecord();
            csv.WriteHeader<DatalogCsvReportLogInformation>();
            csv.NextRecord();
            csv.WriteRecord<DatalogCsvReportLogInformation>(_reportLogInfo);
            csv.NextRecord();
            csv.NextRecord();
            csv.WriteHeader<DatalogCsvReportLogSettings>();
            csv.NextRecord();
            csv.WriteRecord<DatalogCsvReportLogSettings>(_reportLogSettings);
            csv.NextRecord();
            csv.NextRecord();
            // The sample table uses AggregateData and relies on the DateTime converter registered
            // above on this same writer.
            WriteLoggedData(csv, _model.LogData.AggregateData);
        }
    }

    /// <summary>
    /// Writes the sample table: a header row, then one row per timestamp. Only series with at least
    /// one value get a column, and data collects their arrays in the same order as the header
    /// names, so column k of every row comes from the k-th added array. Example: if only pressure
    /// EndValue and temperature Mean hold values, the header is
    /// Timestamps,EndPressure,MeanTemperature and each row holds a timestamp and two numbers.
    /// </summary>
    private static void WriteLoggedData(CsvWriter csv, Protocol.Data.Datalog.LoggedData logData)
    {
        csv.WriteField<String>("Timestamps");

        var data = new List<Single[]>();

        if (logData.PressureLogs.EndValue.Length != 0)
        {
            csv.WriteField<String>("EndPressure");
            data.Add(logData.PressureLogs.EndValue);
        }

        if (logData.PressureLogs.Maximum.Length != 0)
        {
            csv.WriteField<String>("MaximumPressure");
            data.Add(logData.PressureLogs.Maximum);
        }

        if (logData.PressureLogs.Mean.Length != 0)
        {
            csv.WriteField<String>("MeanPressure");
            data.Add(logData.PressureLogs.Mean);
        }

        if (logData.PressureLogs.Minimum.Length != 0)
        {
            csv.WriteField<String>("MinimumPressure");
            data.Add(logData.PressureLogs.Minimum);
        }

        if (logData.TemperatureLogs.EndValue.Length != 0)
        {
            csv.WriteField<String>("EndTemperature");
            data.Add(logData.TemperatureLogs.EndValue);
        }

        if (logData.TemperatureLogs.Maximum.Length != 0)
        {
            csv.WriteField<String>("MaximumTemperature");
            data.Add(logData.TemperatureLogs.Maximum);
        }

        if (logData.TemperatureLogs.Mean.Length != 0)
        {
            csv.WriteField<String>("MeanTemperature");
            data.Add(logData.TemperatureLogs.Mean);
        }

        if (logData.TemperatureLogs.Minimum.Length != 0)
        {
            csv.WriteField<String>("MinimumTemperature");
            data.Add(logData.TemperatureLogs.Minimum);
        }

        csv.NextRecord();

        // The row count comes from the timestamp array alone, and every added series is read at
        // the same index, so each must hold at least as many values as there are timestamps or the
        // indexer throws. With no timestamps only the header row is written.
        var sampleSize = logData.Timestamps.Length;
        for (Int32 indexSample = 0; indexSample < sampleSize; indexSample++)
        {
            csv.WriteField<DateTime>(logData.Timestamps[indexSample]);

            foreach (var item in data)
                csv.WriteField<Single>(item[indexSample]);

            csv.NextRecord();
        }
    }
}
