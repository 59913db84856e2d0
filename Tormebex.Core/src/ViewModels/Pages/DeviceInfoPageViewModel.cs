/*
 * Shows a connected device's identity, pressure range, battery state and calibration certificate.
 * When the page loads, the identity fields come from the device information already held in the
 * CommunicationStore, and the port text comes from the communication link. The battery and
 * certificate are then requested from the device in that order through CommunicationHelper. Each
 * successful reply is written to the shared store before the bound properties, so other views that
 * read the store also see it. IsLoadingInfo brackets the whole sequence.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using Tormebex.Communication;
using Tormebex.Core.Helpers;
using Tormebex.Core.Stores;
using Tormebex.Localization;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using Tormebex.Protocol.Data.Device;

namespace Tormebex.Core.ViewModels.Pages;

/// <summary>
/// Represents the Device Information page view model, allowing the user to view the device information.
/// </summary>
public partial class DeviceInfoPageViewModel : PageViewModel
{
    private readonly ILogger<DeviceInfoPageViewModel> _logger;
    private readonly ICommunicationLink _communicationLink;
    private readonly CommunicationHelper _communicationHelper;
    private readonly CommunicationStore _communicationStore;

    /// <summary>
    /// Set before the fixed delay and cleared only after both device requests have been awaited, so
    /// the view shows loading for the full round trip.
    /// </summary>
    [ObservableProperty] private bool _isLoadingInfo;
    [ObservableProperty] private string _model = string.Empty;
    [ObservableProperty] private string _serialNumber = string.Empty;
    [ObservableProperty] private string _firmwareVersion = string.Empty;
    [ObservableProperty] private string _pressureRange = string.Empty;
    [ObservableProperty] private string _certificateCode = string.Empty;
    /// <summary>
    /// Nullable so the view can tell "not read yet" from a real value; these stay null until a
    /// certificate or battery reply arrives.
    /// </summary>
    [ObservableProperty] private DateTime? _certificateDate;
    [ObservableProperty] private float? _batteryLevel;
    [ObservableProperty] private float? _batteryVoltage;
    [ObservableProperty] private string _connectedComPort = string.Empty;

    public DeviceInfoPageViewModel(ILogger<DeviceInfoPageViewModel> logger, ICommunicationLink communicationLink,
        CommunicationHelper communicationHelper, CommunicationStore communicationStore)
    {
        _logger = logger;
        _communicationLink = communicationLink;
        _communicationHelper = communicationHelper;
        _communicationStore = communicationStore;
    }

    /// <summary>
    /// The device information comes from the store, filled when the connection was tested; the
    /// battery and the certificate are read each time and kept in the store. A failed read leaves
    /// its values as they were.
    /// </summary>
    protected override async Task PageLoaded()
    {
        IsLoadingInfo = true;
        await Task.Delay(LoadingDefaultDelayMs);

        // With no stored device information, UpdateDeviceInfo is skipped and the identity fields
        // keep their earlier text, which is empty on a first load.
        if (_communicationStore.DeviceInfo is { } deviceInfo) UpdateDeviceInfo(deviceInfo);
        // ServiceId is only used when it is a string; null or any other type shows an empty port.
        ConnectedComPort = _communicationLink.CommunicationService.ServiceId as string ?? string.Empty;

        if (await _communicationHelper.TrySendAndParseAsync<ReadBatteryInfoResponse>(new ReadBatteryInfoRequest()) is { } battery)
        {
            _communicationStore.BatteryInfo = battery.BatteryInfo;
            BatteryLevel = battery.BatteryInfo.Level;
            BatteryVoltage = battery.BatteryInfo.Voltage;
        }

        // Sent only after the battery request has completed, so the two requests never overlap on
        // the link.
        if (await _communicationHelper.TrySendAndParseAsync<ReadCalibrationCertificateInfoResponse>(new ReadCalibrationCertificateInfoRequest()) is { } certificate)
        {
            _communicationStore.CalibrationInfo = certificate.CertificateInfo;
            CertificateCode = certificate.CertificateInfo.CertificateCode;
            CertificateDate = certificate.CertificateInfo.CertificateRtcDate.ToDateTime();
        }

        IsLoadingInfo = false;
    }

    /// <summary>
    /// Assigns each identity property from the stored record, converting the firmware version to
    /// text and building the pressure range from the two limits.
    /// </summary>
    private void UpdateDeviceInfo(DeviceInformation deviceInfo)
    {
        Model = deviceInfo.Model;
        SerialNumber = deviceInfo.SerialNumber;
        FirmwareVersion = deviceInfo.FirmwareVersion.ToString();
        // The limits are in the base unit, shown with its precision and followed by its caption.
        var limitFormat = ToStringHelper.PrecisionToFloatFormat(deviceInfo.PressureBaseUnitPrecision);
        PressureRange = string.Format(LocalizationManager.Strings["DeviceInformation.Format.PressureRangeValues"],
            string.Format(limitFormat, deviceInfo.PressureLowerLimitInBaseUnit),
            string.Format(limitFormat, deviceInfo.PressureUpperLimitInBaseUnit))
            + " " + ToStringHelper.PressureUnitToCaption(deviceInfo.PressureBaseUnit);
    }
}
