/*
 * Tests logger settings, the datalog list, tag and technician edits, slot settings writes,
 * clearing and exporting through the program's view models, against a simulated device on its
 * default port. Each async test builds a fresh device and app through Connected. It opens a page
 * with OpenPageAsync and waits for the page's loading flag to drop before acting, then checks both
 * the device's own state and the view model's echo. The export tests rebuild their expected points
 * from the device's raw log memory with LogWords and Every, so the report is compared with the
 * bytes the device holds. The two theories check widget limits and report shaping with no device
 * at all.
 */
using Tormebex.Localization;
using System.Runtime.InteropServices;
using Tormebex.Core.Models.Reports;
using Tormebex.Core.ViewModels.Dialogs;
using Tormebex.Core.ViewModels.Pages;
using Tormebex.Core.ViewModels.Widgets;
using Tormebex.Protocol.Data;
using Tormebex.Protocol.Data.Datalog;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.Device.ModelInformation;
using Tormebex.Protocol.Data.Units;
using Tormebex.Stubs.Device;

namespace Tormebex.Tests.Core;

/// <summary>
/// Logger settings, the datalog list and datalog export, through the program's view models
/// against the device stand-in (factory state: log 1 continuous, log 2 trip-high, slots 3-8 blank).
/// </summary>
public class DatalogTests
{
    /// <summary>
    /// Builds the app over a port lister made from the device and returns once the port is
    /// connected. A caller can change a device before passing it in, so the change is in place
    /// before the first read. The caller owns the returned app and disposes it.
    /// </summary>
    private static async Task<(SimulatedDevice Device, TestApp App)> Connected(SimulatedDevice? device = null)
    {
        // With no device given, a device in its factory state is used.
        device ??= new SimulatedDevice();
        var app = new TestApp(device, new SimulatedDevicePortLister(device));
        await app.ConnectAsync(SimulatedDevice.DefaultPortName);
        return (device, app);
    }

    [Fact]
    public async Task LoggerSettings_LoadWriteEcho_AndRefuseValuesOutsideTheModelsLimits()
    {
        var (device, app) = await Connected();
        // The using declaration disposes the app when the test ends, also when an assertion
        // throws.
        using var _ = app;
        // OpenPageAsync returns once the predicate holds, here when the settings have been read,
        // so the widget already shows the device's values when they are compared.
        var page = await app.OpenPageAsync<LoggerSettingsPageViewModel>(p => !p.IsUpdatingSettings);
        var widget = page.SettingsWidget;
        Assert.Equal(device.LoggerSettings.MaxNumberOfSamples, widget.MaxNumberOfSamples);
        Assert.Equal(device.LoggerSettings.Mode, widget.Mode);

        // Six fields are changed and sent by a single write command; afterwards both the device
        // and the widget must hold the new values.
        widget.MeasurementIntervalInSeconds = 2.5f;
        widget.MaxNumberOfSamples = 500;
        widget.Mode = LogMode.TripLow;
        widget.TripSetpoint = 3f;
        widget.PressureMeasurement = LogMeasurement.MaxMinMean;
        widget.TemperatureMeasurement = LogMeasurement.Mean;
        await page.WriteLoggerSettingsCommand.ExecuteAsync(null);

        var stored = device.LoggerSettings;
        Assert.Equal((2.5f, 500, LogMode.TripLow, 3f, LogMeasurement.MaxMinMean, LogMeasurement.Mean),
            (stored.MeasurementIntervalInSeconds, stored.MaxNumberOfSamples, stored.Mode, stored.TripSetpoint,
                stored.PressureMeasurement, stored.TemperatureMeasurement));
        // TripSetpoint is checked on the device but left out of the widget comparison.
        Assert.Equal((2.5f, 500, LogMode.TripLow, LogMeasurement.MaxMinMean, LogMeasurement.Mean),
            (widget.MeasurementIntervalInSeconds, widget.MaxNumberOfSamples, widget.Mode, widget.PressureMeasurement,
                widget.TemperatureMeasurement));

        // Limits come from the connected model's log info. One past the maximum puts an error on
        // that property and disables the write, and the maximum itself is accepted again, which
        // makes the boundary inclusive.
        var limits = device.ModelInformation.LogInfo;
        widget.MaxNumberOfSamples = limits.MaximumNumberOfSamples + 1;
        Assert.NotEmpty(widget.GetErrors(nameof(widget.MaxNumberOfSamples)).Cast<string>());
        Assert.False(page.WriteLoggerSettingsCommand.CanExecute(null));
        widget.MaxNumberOfSamples = limits.MaximumNumberOfSamples;
        Assert.True(page.WriteLoggerSettingsCommand.CanExecute(null));
        // The interval error also disables the write, and it stays disabled while that error
        // remains.
        widget.MeasurementIntervalInSeconds = limits.MaximumMeasurementIntervalInSeconds + 1;
        Assert.NotEmpty(widget.GetErrors(nameof(widget.MeasurementIntervalInSeconds)).Cast<string>());
        Assert.False(page.WriteLoggerSettingsCommand.CanExecute(null));
    }

    /// <summary>
    /// The limits come from each model's information: the E2 takes fewer samples, the LP no
    /// interval of 0.2 s (an interval is rounded to a multiple of the minimum, 0.5 s, first).
    /// </summary>
    [Theory]
    [InlineData(DeviceModel.DPI110, 129_715, null)]
    [InlineData(DeviceModel.DPI110E2, 129_715, "MaxNumberOfSamples")]
    [InlineData(DeviceModel.DPI110LP, 129_715, "MeasurementIntervalInSeconds")]
    [InlineData(DeviceModel.DPI110, 0, "MaxNumberOfSamples")]
    public void LogSettingsWidget_ChecksTheModelsLimits(DeviceModel model, int samples, string? failing)
    {
        // The widget takes its limits only from model information created for version 1.0.0, with
        // no connection involved.
        var widget = new LogSettingsWidgetViewModel(DeviceModelInformation.Create(model, new SemanticVersion(1, 0, 0)), null);

        // 0.2 s is below the minimum. With 129 715 samples, the DPI110 accepts both values, the E2
        // flags the sample count and the LP flags the interval. With 0 samples, the DPI110 flags
        // the sample count.
        widget.MeasurementIntervalInSeconds = 0.2f;
        widget.MaxNumberOfSamples = samples;

        // HasErrors must match whether any failure is expected. Each of the two properties may
        // report errors only when it is the one named, so in each case exactly one property fails
        // or none does.
        Assert.Equal(failing != null, widget.HasErrors);
        foreach (var property in new[] { "MeasurementIntervalInSeconds", "MaxNumberOfSamples" })
        {
            Assert.Equal(property == failing, widget.GetErrors(property).Cast<string>().Any());
        }
    }

    [Fact]
    public async Task Datalogs_ListEverySlotOfTheModel()
    {
        var (device, app) = await Connected();
        using var _ = app;
        // Slot 8 as an erased memory page reads, every byte 0: no record per sample.
        device.LogHeaders[7] = new LogHeader();

        // The page is opened only after the header was replaced, so its first read sees the zeroed
        // slot 8.
        var page = await app.OpenPageAsync<DatalogsPageViewModel>(p => !p.IsLoadingLogHeaders);

        // There is one row per slot up to the model's maximum, blank and zeroed slots included.
        // Rows carry 1-based log numbers, so header index i becomes LogNumber i + 1.
        Assert.Equal(device.ModelInformation.LogInfo.MaximumNumberOfLogs, page.LogHeaders.Count);
        Assert.Equal(device.LogHeaders.Select((h, i) => (i + 1, h.Status, h.Tag, h.Technician, h.NumberOfSamples)),
            page.LogHeaders.Select(r => (r.LogNumber, r.Status, r.Tag, r.Technician, r.NumberOfSamples)));
        // Log 1 starts at the factory start time and holds 60 samples. A blank slot shows an empty
        // start time instead of a date.
        Assert.Equal(("2025-01-10 08:00:00", 60u), (page.LogHeaders[0].StartDateTime, page.LogHeaders[0].NumberOfSamples));
        Assert.Equal((LogStatus.Blank, ""), (page.LogHeaders[2].Status, page.LogHeaders[2].StartDateTime));
        // Export is available because at least one slot holds data.
        Assert.True(page.HasExportableLogs);
    }

    [Fact]
    public async Task SetTagAndTechnician_WritesThem_AndUpdatesTheirRow_AfterASlotFailedToLoad()
    {
        var (device, app) = await Connected();
        using var _ = app;
        // Log number 1 fails to read, so its row is left out instead of being shown; the final
        // check confirms that only rows 2 to 8 remain.
        device.UnreadableLogs.Add(1);
        var page = await app.OpenPageAsync<DatalogsPageViewModel>(p => !p.IsLoadingLogHeaders);
        Assert.Equal(device.LogHeaders.Length - 1, page.LogHeaders.Count);

        // The row is picked by LogNumber, not by position: with log 1 missing, log 4 sits at list
        // index 2 but at device header index 3.
        var row = page.SelectedLogHeader = page.LogHeaders.Single(r => r.LogNumber == 4);
        row.EditableTag = "PUMP-9";
        row.EditableTechnician = "A. Lima";
        await page.WriteLogTechAndTagCommand.ExecuteAsync(null);

        Assert.Equal(("PUMP-9", "A. Lima"), (device.LogHeaders[3].Tag, device.LogHeaders[3].Technician));
        // After the write the row shows the written strings with status TechAndTagPreConfigured,
        // and the list keeps its rows and order, log 1 still absent.
        Assert.Equal((4, LogStatus.TechAndTagPreConfigured, "PUMP-9", "A. Lima"), (row.LogNumber, row.Status, row.Tag, row.Technician));
        Assert.Equal(new[] { 2, 3, 4, 5, 6, 7, 8 }, page.LogHeaders.Select(r => r.LogNumber));
    }

    [Fact]
    public async Task WriteLogSettings_PreConfiguresABlankSlot_AndASlotHoldingDataKeepsItsSettings()
    {
        var (device, app) = await Connected();
        using var _ = app;
        var page = await app.OpenPageAsync<DatalogsPageViewModel>(p => !p.IsLoadingLogHeaders);

        // Index 3 is log 4, a blank slot in the factory state.
        var blank = page.SelectedLogHeader = page.LogHeaders[3];
        blank.SettingsWidget.MaxNumberOfSamples = 700;
        blank.SettingsWidget.Mode = LogMode.TripLow;
        await blank.WriteLogSettingsCommand.ExecuteAsync(null);
        // The write reaches the device, and the row's status becomes SettingsPreConfigured with
        // the new settings.
        Assert.Equal((700, LogMode.TripLow), (device.LogHeaders[3].Settings.MaxNumberOfSamples, device.LogHeaders[3].Settings.Mode));
        Assert.Equal((LogStatus.SettingsPreConfigured, 700, LogMode.TripLow), (blank.Status, blank.Settings.MaxNumberOfSamples, blank.Settings.Mode));

        // Log 1 holds finished data. Writing to it leaves the device's settings unchanged, and the
        // row keeps its status and its settings as they were before the edit.
        var full = page.SelectedLogHeader = page.LogHeaders[0];
        var kept = full.Settings;
        full.SettingsWidget.MaxNumberOfSamples = 700;
        await full.WriteLogSettingsCommand.ExecuteAsync(null);
        Assert.NotEqual(700, device.LogHeaders[0].Settings.MaxNumberOfSamples);
        Assert.Equal((LogStatus.Finished, kept), (full.Status, full.Settings));
    }

    [Fact]
    public async Task ClearLogs_ClearsTheDeviceAfterYes_AndNoLeavesThem()
    {
        var (device, app) = await Connected();
        using var _ = app;
        var page = await app.OpenPageAsync<DatalogsPageViewModel>(p => !p.IsLoadingLogHeaders);

        // Answers are queued before the command runs, and each one is taken by the next dialog
        // shown; false stands for No.
        app.Dialogs.Answers.Enqueue(false);
        await page.OpenClearLogsDialogCommand.ExecuteAsync(null);
        Assert.IsType<ClearLogsDialogViewModel>(Assert.Single(app.Dialogs.Shown));
        // After No, the device still has log 1 finished and the row keeps its tag.
        Assert.Equal((LogStatus.Finished, "LINE-1"), (device.LogHeaders[0].Status, page.LogHeaders[0].Tag));

        app.Dialogs.Answers.Enqueue(true);
        await page.OpenClearLogsDialogCommand.ExecuteAsync(null);
        // After Yes, every slot on the device is blank. The page shows the same number of rows,
        // all empty, so nothing is left to export.
        Assert.All(device.LogHeaders, h => Assert.Equal(LogStatus.Blank, h.Status));
        Assert.Equal(device.LogHeaders.Length, page.LogHeaders.Count);
        Assert.All(page.LogHeaders, r => Assert.Equal((LogStatus.Blank, "", "", 0u), (r.Status, r.Tag, r.Technician, r.NumberOfSamples)));
        Assert.False(page.HasExportableLogs);
    }

    [Fact]
    public async Task ExportLog_HandsTheServiceTheDevicesInformationSettingsAndPoints_AndShowsTheFailures()
    {
        var (device, app) = await Connected();
        using var _ = app;
        // The program starts on the device info page, which keeps the certificate for the exports.
        await app.OpenPageAsync<DeviceInfoPageViewModel>(p => !p.IsLoadingInfo);
        var page = await app.OpenPageAsync<DatalogsPageViewModel>(p => !p.IsLoadingLogHeaders);

        // Index 1 is log 2, the trip-high log; twenty of its samples are checked below.
        page.SelectedLogHeader = page.LogHeaders[1];
        await page.ExportLogCommand.ExecuteAsync(null);
        var dialog = Assert.IsType<ExportLogDialogViewModel>(Assert.Single(app.Dialogs.Shown));
        // The report goes to the export service double, which records it in Exported.
        await dialog.ExportPdfCommand.ExecuteAsync(null);

        Assert.True(dialog.IsExportSucceeded);
        var report = Assert.Single(app.DatalogExport.Exported);
        Assert.Equal(("DPI110", device.SerialNumber.ToString(), "-1.000 - 20.000 bar", device.CalibrationCertificate.CertificateCode),
            (report.DeviceInformation.Model, report.DeviceInformation.SerialNumber, report.DeviceInformation.PressureRangeCaption,
                report.DeviceInformation.CertificateCode));
        // Captions are formatted text: the 0.5 s interval reads "0.5 seconds", and the setpoint
        // and reset are shown with three decimals.
        Assert.Equal((LogMode.TripHigh, 0.5f, LogMeasurement.MaxMinMean, "0.5 seconds", "5.000", "4.500"),
            (report.LogSettings.LogMode, report.LogSettings.MeasurementIntervalInSeconds, report.LogSettings.PressureMeasurement,
                report.LogSettings.MeasurementIntervalInSecondsCaption, report.LogSettings.TripSetpointCaption, report.LogSettings.TripResetCaption));

        // Each trip sample: interval count, then pressure maximum, minimum and mean.
        var words = LogWords(device, 2);
        // Each sample's time is the log start plus 0.5 s times its interval count.
        var start = new DateTime(2025, 1, 12, 14, 0, 0);
        // The count word holds an integer in the float's bits, so SingleToUInt32Bits reads it raw;
        // for example, a count of 3 gives start + 1.5 s.
        var times = Enumerable.Range(0, 20).Select(i => start.AddSeconds(0.5 * BitConverter.SingleToUInt32Bits(words[4 * i]))).ToArray();
        var pressure = report.LogData.PressurePoints;
        // Stride 4 picks offsets 1, 2 and 3 of each sample, and the report must keep both that
        // order and that count.
        Assert.Equal(times, pressure.MaximumPoints.Select(p => p.Timestamp));
        Assert.Equal(Every(words, 4, 1), pressure.MaximumPoints.Select(p => p.Value));
        Assert.Equal(Every(words, 4, 2), pressure.MinimumPoints.Select(p => p.Value));
        Assert.Equal(Every(words, 4, 3), pressure.MeanPoints.Select(p => p.Value));
        // Temperature was not logged in this log, so it yields no points.
        Assert.Empty(report.LogData.TemperaturePoints.MeanPoints);
        // The end date is the last sample's timestamp.
        Assert.Equal((2, "TANK-2", "M. Costa", start, times[^1]), (report.LogInformation.LogNumber, report.LogInformation.Tag,
            report.LogInformation.Technician, report.LogInformation.StartDate, report.LogInformation.EndDate));

        // Setting Failure makes the next export throw. The dialog clears the success flag and
        // shows the exception's message instead of letting it escape.
        app.DatalogExport.Failure = new IOException("The disk is full.");
        await dialog.ExportExcelCommand.ExecuteAsync(null);
        Assert.Equal((false, true, "The disk is full."), (dialog.IsExportSucceeded, dialog.IsExportFailed, dialog.ExportFailureMessage));
        // Any other exception shows its message too.
        app.DatalogExport.Failure = new ArgumentException("The chart has no points.");
        await dialog.ExportPdfCommand.ExecuteAsync(null);
        Assert.Equal((true, "The chart has no points."), (dialog.IsExportFailed, dialog.ExportFailureMessage));

        // The log data cannot be read from a closed port: the load failure and its reason show.
        device.Disconnect();
        // Each export reads the log again, so after Disconnect the read fails. The message is the
        // load-failure title and the command failure reason on two lines.
        await dialog.ExportCsvCommand.ExecuteAsync(null);
        Assert.True(dialog.IsExportFailed);
        Assert.Equal(LocalizationManager.Strings["ExportLogDialog.LoadLogFailed.Title"] + Environment.NewLine
            + LocalizationManager.Strings["CommunicationHelper.CommandFailed.InvalidOperation"], dialog.ExportFailureMessage);
    }

    [Fact]
    public async Task ExportAllLogs_TakesOnlyLogsHoldingData()
    {
        // Log 5 is stored before connecting, so the header list read when the page opens already
        // includes it.
        var device = new SimulatedDevice();
        // 100 samples of 6 records: 2400 bytes, read in three chunks.
        device.StoreLog(5, new LogSettings
        {
            MeasurementIntervalInSeconds = 1f, MaxNumberOfSamples = 100, Mode = LogMode.Continuous,
            PressureMeasurement = LogMeasurement.MaxMinMean, PressureUnit = PressureUnit.psi,
            TemperatureMeasurement = LogMeasurement.MaxMinMean, TemperatureUnit = TemperatureUnit.Kelvin,
        }, 100, new DateTime(2025, 1, 14, 7, 0, 0));
        var (_, app) = await Connected(device);
        using var _ = app;
        await app.OpenPageAsync<DeviceInfoPageViewModel>(p => !p.IsLoadingInfo);
        var page = await app.OpenPageAsync<DatalogsPageViewModel>(p => !p.IsLoadingLogHeaders);

        // One CSV export from the dialog resolved through app.Get must produce one report per log
        // that holds data.
        await page.ExportAllLogsCommand.ExecuteAsync(null);
        var dialog = app.Get<ExportLogDialogViewModel>();
        await dialog.ExportCsvCommand.ExecuteAsync(null);

        // Only logs 1, 2 and 5 hold data. Blank slots 3, 4, 6, 7 and 8 are skipped, and the
        // reports keep log order.
        Assert.Equal(new[] { 1, 2, 5 }, app.DatalogExport.Exported.Select(r => r.LogInformation.LogNumber));
        var data = app.DatalogExport.Exported[2].LogData;
        var words = LogWords(device, 5);
        // A continuous sample has no interval count: words 0 to 2 are pressure and 3 to 5
        // temperature, so offset 2 is the pressure mean and offset 3 the temperature maximum.
        Assert.Equal(Every(words, 6, 2), data.PressurePoints.MeanPoints.Select(p => p.Value));
        Assert.Equal(Every(words, 6, 3), data.TemperaturePoints.MaximumPoints.Select(p => p.Value));
        // Samples are 1 s apart from 07:00:00, so the 100th sample, at index 99, falls at
        // 07:01:39.
        Assert.Equal(new DateTime(2025, 1, 14, 7, 1, 39), data.TemperaturePoints.MaximumPoints[^1].Timestamp);
    }

    /// <summary>
    /// The base unit's precision is carried to the log's unit for the trip captions; points pair
    /// each value with its sample's timestamp, and a measurement not logged gives no points.
    /// </summary>
    [Theory]
    [InlineData(PressureUnit.bar, 3, "2.500")]
    [InlineData(PressureUnit.mbar, 0, "2500")]
    [InlineData(PressureUnit.psi, 2, "36.26")]
    public void DatalogReport_CarriesPrecisionToTheLogsUnit_AndPairsPointsWithTimestamps(PressureUnit unit, int precision,
        string setpoint)
    {
        // The setpoint is held in the log's unit, converted from 2.5 bar.
        var settings = new LogSettings
        {
            MeasurementIntervalInSeconds = 0.5f, Mode = LogMode.TripHigh, PressureUnit = unit,
            TripSetpoint = UnitConverter.ConvertPressure(2.5f, PressureUnit.bar, unit),
            PressureMeasurement = LogMeasurement.EndValue, TemperatureMeasurement = LogMeasurement.Mean,
        };
        // The base is bar with 3 decimals. The same setpoint shows as 2.500 in bar, 2500 in mbar
        // with 0 decimals and 36.26 in psi with 2.
        var logSettings = new DatalogReportLogSettings(settings, PressureUnit.bar, 3);
        var start = new DateTime(2025, 1, 1);
        // Each value pairs with the timestamp at the same index; the second sample is placed 1.5 s
        // after the first.
        var data = new DatalogReportData(new LoggedData
        {
            Timestamps = new[] { start, start.AddSeconds(1.5) },
            PressureLogs = new LoggedVariable { EndValue = new[] { 2.5f, 2.6f } },
            TemperatureLogs = new LoggedVariable { Mean = new[] { 21f, 22f } },
        });

        Assert.Equal((precision, setpoint, "0.5 seconds"), (logSettings.DatalogPressureUnitPrecision, logSettings.TripSetpointCaption,
            logSettings.MeasurementIntervalInSecondsCaption));
        Assert.Equal(new[] { (start, 2.5f), (start.AddSeconds(1.5), 2.6f) }, data.PressurePoints.EndValuePoints.Select(p => (p.Timestamp, p.Value)));
        Assert.Equal(new[] { (start, 21f), (start.AddSeconds(1.5), 22f) }, data.TemperaturePoints.MeanPoints.Select(p => (p.Timestamp, p.Value)));
        // Pressure logged only its end value, so its maximum series is empty.
        Assert.Empty(data.PressurePoints.MaximumPoints);
    }

    /// <summary>
    /// The log's records as 4-byte words, read straight from the stand-in's memory.
    /// </summary>
    private static float[] LogWords(SimulatedDevice device, int logNumber)
    {
        // Log numbers are 1-based and headers 0-based.
        var header = device.LogHeaders[logNumber - 1];
        // The log's bytes start at its record offset times the record size and span
        // MemoryUsedInBytes. MemoryMarshal.Cast reads them as floats, so 2400 bytes give 600
        // words.
        return MemoryMarshal.Cast<byte, float>(device.LogMemory.AsSpan(
            (int)header.MemoryOffsetRecords * LogHeader.NumberOfBytesPerRecord, (int)header.MemoryUsedInBytes)).ToArray();
    }

    /// <summary>
    /// Keeps the words whose index modulo stride equals first; for example, stride 4 with first 1
    /// picks indices 1, 5, 9 and so on.
    /// </summary>
    private static IEnumerable<float> Every(float[] words, int stride, int first) => words.Where((_, i) => i % stride == first);
}
