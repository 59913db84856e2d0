/*
 * Mirrors the device's settings in bindable properties. PageLoaded fills them from the device each
 * time the page becomes active, and three commands write back the operational, unit and clock
 * groups. Every exchange goes through the communication helper, whose null result marks a failure;
 * each parsed reply replaces the shown value, so the page ends up showing what the device
 * reported. Loading and each write group raise a busy flag of their own, wait a short delay, send
 * their requests in sequence, then lower the flag.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Tormebex.Core.Helpers;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using Tormebex.Protocol.Data.Rtc;
using Tormebex.Protocol.Data.Settings;
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Core.ViewModels.Pages;

/// <summary>
/// Represents the Device Settings page view model, allowing the user to view and change the
/// device's operational, unit and clock settings.
/// </summary>
public partial class DeviceSettingsPageViewModel : PageViewModel
{
    private readonly ILogger<DeviceSettingsPageViewModel> _logger;
    private readonly CommunicationHelper _communicationHelper;

    /// <summary>
    /// The choices offered for each enum setting, in the enum's declared order.
    /// </summary>
    public IReadOnlyList<AutoOffMode> AutoOffModes { get; } = Enum.GetValues<AutoOffMode>();
    public IReadOnlyList<PressureUnit> PressureUnits { get; } = Enum.GetValues<PressureUnit>();
    public IReadOnlyList<TemperatureUnit> TemperatureUnits { get; } = Enum.GetValues<TemperatureUnit>();

    /// <summary>
    /// Loading and each of the three write groups raise a flag of their own.
    /// </summary>
    [ObservableProperty] private bool _isLoadingDeviceSettings;
    [ObservableProperty] private bool _isUpdatingOperationalSettings;
    [ObservableProperty] private bool _isUpdatingUnitSettings;
    [ObservableProperty] private bool _isUpdatingClockSettings;

    [ObservableProperty] private bool _isAppLockOn;
    [ObservableProperty] private AutoOffMode _autoOffMode;
    /// <summary>
    /// Screen brightness in percent.
    /// </summary>
    [ObservableProperty] private byte _brightness;
    [ObservableProperty] private bool _isZeroProtectionOn;
    [ObservableProperty] private PressureUnit _pressureUnit;
    [ObservableProperty] private TemperatureUnit _temperatureUnit;
    [ObservableProperty] private DateTime _clockDate;
    /// <summary>
    /// Only the time of day is used.
    /// </summary>
    [ObservableProperty] private DateTime _clockTime;

    public DeviceSettingsPageViewModel(ILogger<DeviceSettingsPageViewModel> logger, CommunicationHelper communicationHelper)
    {
        _logger = logger;
        _communicationHelper = communicationHelper;
    }

    /// <summary>
    /// Every setting is read again each time the page loads, one request after another. A failed
    /// read leaves its value as it was, and the others still run.
    /// </summary>
    protected override async Task PageLoaded()
    {
        IsLoadingDeviceSettings = true;
        await Task.Delay(LoadingDefaultDelayMs);

        // The lock mode becomes a bool: only On counts as on, and any other value shows as off.
        if (await _communicationHelper.TrySendAndParseAsync<ReadLockModeResponse>(new ReadLockModeRequest()) is { } lockMode)
            IsAppLockOn = lockMode.LockMode == AppLockMode.On;
        if (await _communicationHelper.TrySendAndParseAsync<ReadAutoOffModeResponse>(new ReadAutoOffModeRequest()) is { } autoOff)
            AutoOffMode = autoOff.AutoOffMode;
        if (await _communicationHelper.TrySendAndParseAsync<ReadBrightnessResponse>(new ReadBrightnessRequest()) is { } brightness)
            Brightness = brightness.Brightness;
        if (await _communicationHelper.TrySendAndParseAsync<ReadZeroProtectionModeResponse>(new ReadZeroProtectionModeRequest()) is { } zeroProtection)
            IsZeroProtectionOn = zeroProtection.ZeroProtectionMode == ZeroProtectionMode.On;
        if (await _communicationHelper.TrySendAndParseAsync<ReadPressureUnitResponse>(new ReadPressureUnitRequest()) is { } pressureUnit)
            PressureUnit = pressureUnit.PressureUnit;
        if (await _communicationHelper.TrySendAndParseAsync<ReadTemperatureUnitResponse>(new ReadTemperatureUnitRequest()) is { } temperatureUnit)
            TemperatureUnit = temperatureUnit.TemperatureUnit;
        // When the device's date does not convert, ToDateTime gives null and the shown date is
        // kept.
        if (await _communicationHelper.TrySendAndParseAsync<ReadClockDateResponse>(new ReadClockDateRequest()) is { } clockDate)
            ClockDate = clockDate.ClockDate.ToDateTime() ?? ClockDate;
        if (await _communicationHelper.TrySendAndParseAsync<ReadClockTimeResponse>(new ReadClockTimeRequest()) is { } clockTime)
            ClockTime = clockTime.ClockTime.ToDateTime();

        IsLoadingDeviceSettings = false;
    }

    /// <summary>
    /// Each setting is written on its own and shown as the device echoes it; a setting the device
    /// refuses keeps the value shown.
    /// </summary>
    [RelayCommand]
    private async Task WriteOperationalSettings()
    {
        IsUpdatingOperationalSettings = true;
        // The values sent are read after the delay, so an edit made during the delay is still
        // written.
        await Task.Delay(LoadingDefaultDelayMs);

        // The bools go out as On or Off, and the echoed mode is turned back into a bool the same
        // way as on load.
        if (await _communicationHelper.TrySendAndParseAsync<WriteLockModeResponse>(new WriteLockModeRequest(IsAppLockOn ? AppLockMode.On : AppLockMode.Off)) is { } lockMode)
            IsAppLockOn = lockMode.LockMode == AppLockMode.On;
        if (await _communicationHelper.TrySendAndParseAsync<WriteAutoOffModeResponse>(new WriteAutoOffModeRequest(AutoOffMode)) is { } autoOff)
            AutoOffMode = autoOff.AutoOffMode;
        if (await _communicationHelper.TrySendAndParseAsync<WriteBrightnessResponse>(new WriteBrightnessRequest(Brightness)) is { } brightness)
            Brightness = brightness.Brightness;
        if (await _communicationHelper.TrySendAndParseAsync<WriteZeroProtectionModeResponse>(new WriteZeroProtectionModeRequest(IsZeroProtectionOn ? ZeroProtectionMode.On : ZeroProtectionMode.Off)) is { } zeroProtection)
            IsZeroProtectionOn = zeroProtection.ZeroProtectionMode == ZeroProtectionMode.On;

        IsUpdatingOperationalSettings = false;
    }

    [RelayCommand]
    private async Task WriteUnitSettings()
    {
        IsUpdatingUnitSettings = true;
        await Task.Delay(LoadingDefaultDelayMs);

        // Pressure is written before temperature. A refused pressure unit does not stop the
        // temperature write.
        if (await _communicationHelper.TrySendAndParseAsync<WritePressureUnitResponse>(new WritePressureUnitRequest(PressureUnit)) is { } pressureUnit)
            PressureUnit = pressureUnit.PressureUnit;
        if (await _communicationHelper.TrySendAndParseAsync<WriteTemperatureUnitResponse>(new WriteTemperatureUnitRequest(TemperatureUnit)) is { } temperatureUnit)
            TemperatureUnit = temperatureUnit.TemperatureUnit;

        IsUpdatingUnitSettings = false;
    }

    /// <summary>
    /// The date part comes from ClockDate and the time of day from ClockTime. For example, a
    /// ClockDate at midnight with a ClockTime of 14:30:00 gives that date at 14:30:00.
    /// </summary>
    [RelayCommand]
    private Task WriteClockSettings() => WriteClock(() => ClockDate.Date + ClockTime.TimeOfDay);

    /// <summary>
    /// Sets the device's clock to the computer's clock.
    /// </summary>
    [RelayCommand]
    private Task SynchronizeClock() => WriteClock(() => DateTime.Now);

    /// <summary>
    /// The clock is taken after the loading delay, so a synchronized clock is not behind.
    /// </summary>
    private async Task WriteClock(Func<DateTime> getClock)
    {
        IsUpdatingClockSettings = true;
        await Task.Delay(LoadingDefaultDelayMs);

        // A single reading feeds both writes, so the date and the time come from the same moment.
        var clock = getClock();
        // The date is written before the time, each in its own request. A failed date write does
        // not stop the time write.
        if (await _communicationHelper.TrySendAndParseAsync<WriteClockDateResponse>(new WriteClockDateRequest(RtcDate.FromDateTime(clock))) is { } clockDate)
            ClockDate = clockDate.ClockDate.ToDateTime() ?? ClockDate;
        if (await _communicationHelper.TrySendAndParseAsync<WriteClockTimeResponse>(new WriteClockTimeRequest(RtcTime.FromDateTime(clock))) is { } clockTime)
            ClockTime = clockTime.ClockTime.ToDateTime();

        IsUpdatingClockSettings = false;
    }
}
