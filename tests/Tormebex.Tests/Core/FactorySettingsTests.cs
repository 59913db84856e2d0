/*
 * Opens the factory settings page on a freshly connected simulated device. It checks that the
 * sensor types, sensor limits, accuracy class and serial number load, write and validate
 * consistently between the page, its widgets and the device, and it tests a memory reset.
 * OpenAsync lets a test change the device before connecting, so the page's first load reads those
 * values; the caller disposes the returned app. The two theories check serial number formatting,
 * its round trip through a write request's bytes, and that the widget's ranges agree with the
 * SerialNumber type.
 */
using Tormebex.Core.ViewModels.Pages;
using Tormebex.Core.ViewModels.Widgets;
using Tormebex.Localization;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.Sensor;
using Tormebex.Protocol.Data.Settings;
using Tormebex.Stubs.Device;

namespace Tormebex.Tests.Core;

/// <summary>
/// The factory page is reached only when IUserSettings.FactoryAccessGranted holds; these tests
/// begin behind that check, on the page itself.
/// </summary>
public class FactorySettingsTests
{
    private static async Task<(SimulatedDevice device, TestApp app, FactorySettingsPageViewModel page)> OpenAsync(Action<SimulatedDevice>? preset = null)
    {
        var device = new SimulatedDevice();
        preset?.Invoke(device);
        var app = new TestApp(device, new SimulatedDevicePortLister(device));
        await app.ConnectAsync(SimulatedDevice.DefaultPortName);
        return (device, app, await app.OpenPageAsync<FactorySettingsPageViewModel>(p => !p.IsLoadingFactorySettings));
    }

    [Fact]
    public async Task Load_ShowsTheTrueAndConfiguredSensorTheAccuracyClassAndTheSerialNumberTheDeviceHolds()
    {
        // The true limits of -1 to 35 and the configured limits of 0 to 30 are both consistent, so
        // the limits widget shows no errors.
        var (_, app, page) = await OpenAsync(d =>
        {
            (d.TrueSensorType, d.SensorType) = (PressureSensorType.Absolute, PressureSensorType.SealedGauge);
            (d.TrueLowerPressureLimit, d.TrueUpperPressureLimit, d.LowerPressureLimit, d.UpperPressureLimit) = (-1f, 35f, 0f, 30f);
            d.AccuracyClass = SensorAccuracyClass.A6;
            // Order 456 has three digits, so the number reads 2311456/78901.
            d.SerialNumber = new SerialNumber(23, 11, 456, 78901);
        });
        using var _ = app;

        var limits = page.SensorLimitsWidget;
        var serial = page.SerialNumberWidget;
        Assert.Equal((PressureSensorType.Absolute, PressureSensorType.SealedGauge, SensorAccuracyClass.A6),
            (page.TrueSensorType, page.SensorType, page.AccuracyClass));
        Assert.Equal((-1f, 35f, 0f, 30f, false),
            (limits.TrueLowerSensorLimit, limits.TrueUpperSensorLimit, limits.LowerSensorLimit, limits.UpperSensorLimit, limits.HasErrors));
        Assert.Equal((23, 11, 456, 78901, "2311456/78901", false),
            (serial.Year, serial.Month, serial.Order, serial.Sequence, serial.Number, serial.HasErrors));
    }

    [Fact]
    public async Task Write_TheDeviceHoldsEachSettingAndThePageShowsTheEcho()
    {
        var (device, app, page) = await OpenAsync();
        using var _ = app;

        page.SensorType = PressureSensorType.Differential;
        await page.WriteSensorTypeCommand.ExecuteAsync(null);
        (page.SensorLimitsWidget.LowerSensorLimit, page.SensorLimitsWidget.UpperSensorLimit) = (-0.5f, 10f);
        await page.WriteSensorLimitsCommand.ExecuteAsync(null);
        page.AccuracyClass = SensorAccuracyClass.A4;
        await page.WriteSensorAccuracyClassCommand.ExecuteAsync(null);
        var serial = page.SerialNumberWidget;
        (serial.Year, serial.Month, serial.Order, serial.Sequence) = (25, 6, 7, 123);
        await page.WriteSerialNumberCommand.ExecuteAsync(null);

        Assert.Equal((PressureSensorType.Differential, -0.5f, 10f, SensorAccuracyClass.A4, new SerialNumber(25, 6, 7, 123)),
            (device.SensorType, device.LowerPressureLimit, device.UpperPressureLimit, device.AccuracyClass, device.SerialNumber));
        // The sequence is printed padded to five digits, so 123 shows as 250607/00123.
        Assert.Equal((PressureSensorType.Differential, -0.5f, 10f, SensorAccuracyClass.A4, "250607/00123"),
            (page.SensorType, page.SensorLimitsWidget.LowerSensorLimit, page.SensorLimitsWidget.UpperSensorLimit, page.AccuracyClass, serial.Number));
    }

    [Fact]
    public async Task InvalidEntries_ShowTheWidgetsErrorsAndCannotBeWritten()
    {
        var (_, app, page) = await OpenAsync();
        using var _ = app;

        // A lower limit of 25 is flagged as too high, and month 13 is out of range. Each error
        // carries its localized message and disables its own write command.
        page.SensorLimitsWidget.LowerSensorLimit = 25f;
        page.SerialNumberWidget.Month = 13;

        Assert.Equal([LocalizationManager.Strings["SensorLimits.LowerLimitTooHigh.ErrorMessage"]],
            page.SensorLimitsWidget.GetErrors(nameof(SensorLimitsWidgetViewModel.LowerSensorLimit)).Cast<string>());
        Assert.Equal([LocalizationManager.Strings["SerialNumber.ValueOutOfLimits.ErrorMessage"]],
            page.SerialNumberWidget.GetErrors(nameof(SerialNumberWidgetViewModel.Month)).Cast<string>());
        Assert.False(page.WriteSensorLimitsCommand.CanExecute(null));
        Assert.False(page.WriteSerialNumberCommand.CanExecute(null));
    }

    [Fact]
    public async Task ResetMemory_ResetsTheDevicesMemoryAtTheChosenLevel()
    {
        // Brightness 40 and zero 0.2 are set before connecting, so the reset has a user setting to
        // undo and a zero to keep.
        var (device, app, page) = await OpenAsync(d => (d.PressureZero, d.Brightness) = (0.2f, 40));
        using var _ = app;

        page.ResetLevel = MemoryResetLevel.Factory;
        await page.ResetMemoryCommand.ExecuteAsync(null);

        // Factory level: user settings back to the factory's, the sensor's zero and the logs kept.
        Assert.Equal((80, 0.2f, true), (device.Brightness, device.PressureZero, device.LogHeaders[0].NumberOfRecords > 0));
    }

    [Theory]
    [InlineData(24, 3, 12, 4521u, "240312/04521")]
    [InlineData(5, 12, 999, 99999u, "0512999/99999")]
    public void SerialNumber_PrintsItsPartsPaddedAndTravelsWhole(byte year, byte month, ushort order, uint sequence, string text)
    {
        // Year and month take two digits each and the sequence five with leading zeros; for
        // example, 24, 3, 12, 4521 gives 240312/04521, while order 999 gives 0512999.
        var serial = new SerialNumber(year, month, order, sequence);

        Assert.Equal(text, serial.ToString());
        // The request's data bytes are decoded from offset 0 and must give back an equal serial
        // number.
        Assert.Equal(serial, SerialNumber.FromBytes(new WriteSerialNumberRequest(serial).GetDataBytes(), 0));
    }

    [Theory]
    [InlineData(nameof(SerialNumber.Year), 0, false)]
    [InlineData(nameof(SerialNumber.Year), 99, true)]
    [InlineData(nameof(SerialNumber.Year), 300, false)]
    [InlineData(nameof(SerialNumber.Month), 12, true)]
    [InlineData(nameof(SerialNumber.Month), 13, false)]
    [InlineData(nameof(SerialNumber.Order), 1000, false)]
    [InlineData(nameof(SerialNumber.Sequence), 99999, true)]
    [InlineData(nameof(SerialNumber.Sequence), 100000, false)]
    public void SerialNumberRanges_TheWidgetAndTheSerialNumberAgree(string part, int value, bool valid)
    {
        var widget = new SerialNumberWidgetViewModel();
        // The test starts from a valid number, so only the part changed by each case can fail.
        widget.Update(new SerialNumber(24, 3, 12, 4521));
        // Each case sets one part by its property name through reflection; nameof keeps the names
        // shared with SerialNumber.
        typeof(SerialNumberWidgetViewModel).GetProperty(part)!.SetValue(widget, value);

        Assert.Equal(valid, !widget.HasErrors);
        // The widget's errors and the resulting SerialNumber's IsValid must both match the case; a
        // null result counts as invalid.
        Assert.Equal(valid, widget.GetCurrentSerialNumber() is { IsValid: true });
    }
}
