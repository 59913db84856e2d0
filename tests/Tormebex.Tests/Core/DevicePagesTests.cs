/*
 * Checks the device information, device settings and calibration certificate pages against what a
 * simulated device holds. xUnit creates a new instance of the class for each test, so every test
 * gets its own device and app. InitializeAsync connects the default port before the test body
 * runs. DisposeAsync releases the app first and then the device. Each page test waits for the
 * page's loading flag before it reads or edits values.
 */
using Tormebex.Core.Stores;
using Tormebex.Core.ViewModels.Pages;
using Tormebex.Protocol.Data.Settings;
using Tormebex.Protocol.Data.Units;
using Tormebex.Stubs.Device;

namespace Tormebex.Tests.Core;

/// <summary>
/// The device information, device settings and calibration certificate pages against the device
/// stand-in.
/// </summary>
public class DevicePagesTests : IAsyncLifetime
{
    private readonly SimulatedDevice _device = new();
    private readonly TestApp _app;

    public DevicePagesTests() => _app = new TestApp(_device, new SimulatedDevicePortLister(_device));

    public Task InitializeAsync() => _app.ConnectAsync(SimulatedDevice.DefaultPortName);

    public Task DisposeAsync()
    {
        _app.Dispose();
        _device.Dispose();
        return Task.CompletedTask;
    }

    /// <summary>
    /// Turning IsActive off and then on makes the page load its settings again. The wait on the
    /// loading flag ensures the returned page shows the device's values, not edits that were never
    /// written.
    /// </summary>
    private async Task<DeviceSettingsPageViewModel> ReloadSettingsPage(DeviceSettingsPageViewModel page)
    {
        page.IsActive = false;
        page.IsActive = true;
        await TestApp.WaitUntil(() => !page.IsLoadingDeviceSettings);
        return page;
    }

    [Fact]
    public async Task DeviceInfoPage_ShowsTheDevice_AndKeepsBatteryAndCertificateInTheStore()
    {
        var page = await _app.OpenPageAsync<DeviceInfoPageViewModel>(p => !p.IsLoadingInfo);

        Assert.Equal("DPI110", page.Model);
        Assert.Equal(_device.SerialNumber.ToString(), page.SerialNumber);
        Assert.Equal("01.02.03", page.FirmwareVersion);
        Assert.Equal("-1.000 - 20.000 bar", page.PressureRange);
        // The battery level, voltage and certificate are the device's factory values, and the
        // store must hold the same battery and calibration information afterwards.
        Assert.Equal((85f, 3.9f), (page.BatteryLevel, page.BatteryVoltage));
        Assert.Equal("CC-2024-0117", page.CertificateCode);
        Assert.Equal(new DateTime(2024, 3, 20), page.CertificateDate);
        Assert.Equal(SimulatedDevice.DefaultPortName, page.ConnectedComPort);
        var store = _app.Get<CommunicationStore>();
        Assert.Equal(85f, store.BatteryInfo!.Level);
        Assert.Equal("https://cal.example/0117", store.CalibrationInfo!.CertificateLink);
    }

    [Fact]
    public async Task DeviceSettingsPage_WritesAutoOffAndPressureUnit_AndShowsThemWhenLoadedAgain()
    {
        var page = await _app.OpenPageAsync<DeviceSettingsPageViewModel>(p => !p.IsLoadingDeviceSettings);
        Assert.Equal((AutoOffMode.Min30, PressureUnit.bar, (byte)80), (page.AutoOffMode, page.PressureUnit, page.Brightness));

        page.AutoOffMode = AutoOffMode.Min90;
        await page.WriteOperationalSettingsCommand.ExecuteAsync(null);
        page.PressureUnit = PressureUnit.psi;
        await page.WriteUnitSettingsCommand.ExecuteAsync(null);
        // These edits are not written, so the reload must replace them with the written Min90 and
        // psi.
        page.AutoOffMode = AutoOffMode.Deactivated;
        page.PressureUnit = PressureUnit.kPa;
        await ReloadSettingsPage(page);

        Assert.Equal((AutoOffMode.Min90, PressureUnit.psi), (page.AutoOffMode, page.PressureUnit));
        Assert.Equal((AutoOffMode.Min90, PressureUnit.psi), (_device.AutoOffMode, _device.PressureUnit));
    }

    [Fact]
    public async Task DeviceSettingsPage_SetsTheClock_AndSynchronizesItWithTheComputer()
    {
        var page = await _app.OpenPageAsync<DeviceSettingsPageViewModel>(p => !p.IsLoadingDeviceSettings);
        Assert.Equal(new DateTime(2025, 1, 15), page.ClockDate);

        page.ClockDate = new DateTime(2026, 2, 3);
        // Only the time of day is taken from ClockTime; its year 2000 date is ignored in favour of
        // ClockDate. The range allows 2 s for the device clock to run.
        page.ClockTime = new DateTime(2000, 1, 1, 4, 5, 6);
        await page.WriteClockSettingsCommand.ExecuteAsync(null);
        Assert.InRange(_device.Clock, new DateTime(2026, 2, 3, 4, 5, 6), new DateTime(2026, 2, 3, 4, 5, 8));

        // Synchronizing sets the device to the computer's current time, and the page's date
        // follows the device.
        await page.SynchronizeClockCommand.ExecuteAsync(null);
        Assert.InRange(_device.Clock, DateTime.Now.AddSeconds(-2), DateTime.Now.AddSeconds(1));
        Assert.Equal(_device.Clock.Date, page.ClockDate);
        Assert.False(page.IsUpdatingClockSettings);
    }

    [Fact]
    public async Task DeviceSettingsPage_KeepsTheShownValue_WhenTheDeviceRefusesAWrite()
    {
        var page = await _app.OpenPageAsync<DeviceSettingsPageViewModel>(p => !p.IsLoadingDeviceSettings);

        // The device refuses 150 and keeps 80. The page still shows 150 instead of reverting, and
        // its busy flag clears.
        page.Brightness = 150;
        await page.WriteOperationalSettingsCommand.ExecuteAsync(null);

        Assert.Equal(150, page.Brightness);
        Assert.Equal(80, _device.Brightness);
        Assert.False(page.IsUpdatingOperationalSettings);
    }

    [Theory]
    [InlineData("2025-06-30")]
    [InlineData(null)]
    public async Task CalibrationCertificatePage_WritesTheCertificate_ToTheDeviceAndTheStore(string? date)
    {
        var page = await _app.OpenPageAsync<CalibrationCertificatePageViewModel>(p => !p.IsUpdatingCalibrationCertificateInfo);
        Assert.Equal("CC-2024-0117", page.CertificateCode);

        page.CertificateCode = "CC-2025-0042";
        page.CertificateLink = "https://cal.example/0042";
        // A null date is written as the device's null date and reads back as null through
        // ToDateTime.
        page.CertificateDate = date is null ? null : DateTime.Parse(date);
        await page.WriteCalibrationCertificateInfoCommand.ExecuteAsync(null);

        foreach (var certificate in new[] { _device.CalibrationCertificate, _app.Get<CommunicationStore>().CalibrationInfo! })
        {
            Assert.Equal(("CC-2025-0042", "https://cal.example/0042"), (certificate.CertificateCode, certificate.CertificateLink));
            Assert.Equal(page.CertificateDate, certificate.CertificateRtcDate.ToDateTime());
        }
        Assert.Equal(date is null, _device.CalibrationCertificate.CertificateRtcDate.IsNull);
        Assert.False(page.IsUpdatingCalibrationCertificateInfo);
    }
}
