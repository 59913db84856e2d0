/*
 * Backs a page that reads and writes a pressure device's factory settings: sensor type, sensor
 * limits, accuracy class and serial number, plus a memory reset at a chosen level. On page load,
 * and again after a reset the device acknowledges, ReadAllFactorySettings queries each group in
 * turn through CommunicationHelper and copies successful replies into observable properties and
 * the two widgets. The SendAndParse helpers each send a request, parse the typed reply and check
 * its response code, returning null on any failure so the caller leaves its current value
 * untouched. Each write command raises its own busy flag, waits the base page's loading delay,
 * sends the edited value and shows the value the device echoes back. The limits and serial number
 * commands are enabled only while their widget reports no errors, which the widget change handlers
 * keep current.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Tormebex.Core.Helpers;
using Tormebex.Core.Services;
using Tormebex.Core.ViewModels.Widgets;
using Tormebex.Core.ViewModels.Windows;
using Tormebex.Protocol;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.Sensor;
using Tormebex.Protocol.Data.Settings;
using Microsoft.Extensions.Logging;

namespace Tormebex.Core.ViewModels.Pages;

public partial class FactorySettingsPageViewModel : PageViewModel
{
    private readonly ILogger<FactorySettingsPageViewModel> _logger;
    private readonly IPageNavigationService<CommunicationWindowViewModel> _navigationService;
    /// <summary>
    /// All device traffic on this page, reads, writes and the reset, goes through this one helper.
    /// </summary>
    private readonly CommunicationHelper _communicationHelper;

    /// <summary>
    /// Passed to ResetMemoryRequest when the reset command runs; no read on this page sets it from
    /// the device.
    /// </summary>
    [ObservableProperty]
    private MemoryResetLevel _resetLevel;

    /// <summary>
    /// Set only from the ReadTrueSensorTypeRequest reply and kept apart from the editable
    /// SensorType, so a write never changes it.
    /// </summary>
    [ObservableProperty]
    private PressureSensorType _trueSensorType;

    /// <summary>
    /// Taken from the device info reply and sent by WriteSensorType; if that write fails, the
    /// user's selection stays in place rather than reverting.
    /// </summary>
    [ObservableProperty]
    private PressureSensorType _sensorType;

    /// <summary>
    /// Starts as ClassC and keeps that value until a read or write of the accuracy class succeeds.
    /// </summary>
    [ObservableProperty]
    private SensorAccuracyClass _accuracyClass = SensorAccuracyClass.ClassC;

    /// <summary>
    /// True limits are assigned to this widget through its properties, while configured limits read
    /// from the device go through its UpdateConfiguredLimits method.
    /// </summary>
    [ObservableProperty]
    private SensorLimitsWidgetViewModel _sensorLimitsWidget;

    [ObservableProperty]
    private SerialNumberWidgetViewModel _serialNumberWidget;

    /// <summary>
    /// Busy flags are independent; during a reset, IsResettingMemory and IsLoadingFactorySettings
    /// are both true while the settings are reread.
    /// </summary>
    [ObservableProperty]
    private bool _isLoadingFactorySettings;

    [ObservableProperty]
    private bool _isResettingMemory;

    [ObservableProperty]
    private bool _isUpdatingSensorType;

    [ObservableProperty]
    private bool _isUpdatingSensorLimits;

    [ObservableProperty]
    private bool _isUpdatingAccuracyClass;

    [ObservableProperty]
    private bool _isUpdatingSerialNumber;

    public FactorySettingsPageViewModel(
        ILogger<FactorySettingsPageViewModel> logger,
        IPageNavigationService<CommunicationWindowViewModel> navigationService,
        CommunicationHelper communicationHelper)
    {
        _logger = logger;
        _navigationService = navigationService;
        _communicationHelper = communicationHelper;

        // Each widget is created once here and subscribed once, so the handlers below can forward
        // its error changes to the matching command's CanExecute.
        _sensorLimitsWidget = new SensorLimitsWidgetViewModel();
        _sensorLimitsWidget.PropertyChanged += OnSensorLimitsWidgetChanged;

        _serialNumberWidget = new SerialNumberWidgetViewModel();
        _serialNumberWidget.PropertyChanged += OnSerialNumberWidgetChanged;
    }

    private void OnSensorLimitsWidgetChanged(object? sender, PropertyChangedEventArgs e)
    {
        // CanWriteSensorLimits reads HasErrors and IsLimitInvalid; the widget raises HasErrors for
        // every change of a limit or of IsLimitInvalid, so this refreshes the write button.
        if (e.PropertyName == "HasErrors")
        {
            WriteSensorLimitsCommand.NotifyCanExecuteChanged();
        }
    }

    /// <summary>
    /// Same pattern as the limits handler, for the serial number widget and its write command;
    /// every other property name is ignored.
    /// </summary>
    private void OnSerialNumberWidgetChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "HasErrors")
        {
            WriteSerialNumberCommand.NotifyCanExecuteChanged();
        }
    }

    /// <summary>
    /// Override of the base page hook; it runs the full read of every settings group.
    /// </summary>
    protected override async Task PageLoaded()
    {
        await ReadAllFactorySettings();
    }

    /// <summary>
    /// Reads the four groups one after another, each awaited before the next starts, so this method
    /// never has two requests in flight; a group that fails keeps its earlier values while the
    /// later groups still run.
    /// </summary>
    private async Task ReadAllFactorySettings()
    {
        IsLoadingFactorySettings = true;
        // The loading flag is already set when this delay starts, so the busy state shows before
        // the first request goes out.
        await Task.Delay(LoadingDefaultDelayMs);

        await ReadSensorTypeSettings();
        await ReadSensorLimitsSettings();
        await ReadSensorAccuracySettings();
        await ReadSerialNumberSettings();

        IsLoadingFactorySettings = false;
    }

    /// <summary>
    /// True and configured types are read independently; if one request fails, the other can still
    /// update its property.
    /// </summary>
    private async Task ReadSensorTypeSettings()
    {
        var trueSensorType = await SendAndParseReadTrueSensorTypeCmd();
        if (trueSensorType is not null)
        {
            // The explicit cast unwraps the nullable, which is safe only because of the null check
            // above it.
            TrueSensorType = (PressureSensorType)trueSensorType;
        }

        var sensorType = await SendAndParseReadConfiguredSensorTypeCmd();
        if (sensorType is not null)
        {
            SensorType = (PressureSensorType)sensorType;
        }
    }

    private async Task<PressureSensorType?> SendAndParseReadTrueSensorTypeCmd()
    {
        var responseCommand = await _communicationHelper.TrySendAsync(new ReadTrueSensorTypeRequest());
        if (responseCommand is null)
        {
            return null;
        }

        var (response, responseCode) = _communicationHelper.TryParseResponse<ReadTrueSensorTypeResponse>(responseCommand);
        if (response is null)
        {
            return null;
        }

        if (responseCode != ResponseCode.NoError)
        {
            return null;
        }

        return response.TrueSensorType;
    }

    /// <summary>
    /// Sends the general device info request and takes PressureType from its DeviceInfo, instead of
    /// using a dedicated sensor type request.
    /// </summary>
    private async Task<PressureSensorType?> SendAndParseReadConfiguredSensorTypeCmd()
    {
        var responseCommand = await _communicationHelper.TrySendAsync(new ReadDeviceInfoRequest());
        if (responseCommand is null)
        {
            return null;
        }

        var (response, responseCode) = _communicationHelper.TryParseResponse<ReadDeviceInfoResponse>(responseCommand);
        if (response is null)
        {
            return null;
        }

        if (responseCode != ResponseCode.NoError)
        {
            return null;
        }

        return response.DeviceInfo.PressureType;
    }

    /// <summary>
    /// Each pair is applied only when both values are present, so a failed read leaves the widget's
    /// previous limits rather than one new and one old value.
    /// </summary>
    private async Task ReadSensorLimitsSettings()
    {
        var (trueLowerLimit, trueUpperLimit) = await SendAndParseReadTrueSensorLimitsCmd();
        if (trueLowerLimit is not null && trueUpperLimit is not null)
        {
            SensorLimitsWidget.TrueLowerSensorLimit = (float)trueLowerLimit;
            SensorLimitsWidget.TrueUpperSensorLimit = (float)trueUpperLimit;
        }

        var (lowerLimit, upperLimit) = await SendAndParseReadSensorLimitsCmd();
        if (lowerLimit is not null && upperLimit is not null)
        {
            SensorLimitsWidget.UpdateConfiguredLimits((float)lowerLimit, (float)upperLimit);
        }
    }

    private async Task<(float? lowerLimit, float? upperLimit)> SendAndParseReadTrueSensorLimitsCmd()
    {
        var responseCommand = await _communicationHelper.TrySendAsync(new ReadTrueSensorLimitsRequest());
        if (responseCommand is null)
        {
            return (null, null);
        }

        var (response, responseCode) = _communicationHelper.TryParseResponse<ReadTrueSensorLimitsResponse>(responseCommand);
        if (response is null)
        {
            return (null, null);
        }

        if (responseCode != ResponseCode.NoError)
        {
            return (null, null);
        }

        return (response.TrueLowerPressureLimit, response.TrueUpperPressureLimit);
    }

    /// <summary>
    /// Sends its own ReadDeviceInfoRequest; the device info fetched for the configured sensor type
    /// earlier in the same load is not reused.
    /// </summary>
    private async Task<(float? lowerLimit, float? upperLimit)> SendAndParseReadSensorLimitsCmd()
    {
        var responseCommand = await _communicationHelper.TrySendAsync(new ReadDeviceInfoRequest());
        if (responseCommand is null)
        {
            return (null, null);
        }

        var (response, responseCode) = _communicationHelper.TryParseResponse<ReadDeviceInfoResponse>(responseCommand);
        if (response is null)
        {
            return (null, null);
        }

        if (responseCode != ResponseCode.NoError)
        {
            return (null, null);
        }

        // The configured limits are the base-unit fields of the device info.
        return (response.DeviceInfo.PressureLowerLimitInBaseUnit, response.DeviceInfo.PressureUpperLimitInBaseUnit);
    }

    private async Task ReadSensorAccuracySettings()
    {
        var accuracyClass = await SendAndParseSensorAccuracyClass();
        if (accuracyClass is not null)
        {
            AccuracyClass = (SensorAccuracyClass)accuracyClass;
        }
    }

    private async Task<SensorAccuracyClass?> SendAndParseSensorAccuracyClass()
    {
        var responseCommand = await _communicationHelper.TrySendAsync(new ReadSensorAccuracyClassRequest());
        if (responseCommand is null)
        {
            return null;
        }

        var (response, responseCode) = _communicationHelper.TryParseResponse<ReadSensorAccuracyClassResponse>(responseCommand);
        if (response is null)
        {
            return null;
        }

        if (responseCode != ResponseCode.NoError)
        {
            return null;
        }

        return response.AccuracyClass;
    }

    /// <summary>
    /// A failed read leaves the serial number widget as it was; a successful one hands the whole
    /// value to the widget's Update.
    /// </summary>
    private async Task ReadSerialNumberSettings()
    {
        var serialNum = await SendAndParseReadSerialNumberCmd();
        if (serialNum is not null)
        {
            SerialNumberWidget.Update((SerialNumber)serialNum);
        }
    }

    private async Task<SerialNumber?> SendAndParseReadSerialNumberCmd()
    {
        var responseCommand = await _communicationHelper.TrySendAsync(new ReadSerialNumberRequest());
        if (responseCommand is null)
        {
            return null;
        }

        var (response, responseCode) = _communicationHelper.TryParseResponse<ReadSerialNumberResponse>(responseCommand);
        if (response is null)
        {
            return null;
        }

        if (responseCode != ResponseCode.NoError)
        {
            return null;
        }

        return response.SerialNum;
    }

    [RelayCommand]
    private async Task ResetMemory()
    {
        IsResettingMemory = true;
        await Task.Delay(LoadingDefaultDelayMs);

        // Once the device acknowledges the reset, the settings are read again, so the page shows
        // the values the reset left.
        if (await _communicationHelper.TrySendAndParseAsync<ResetMemoryResponse>(new ResetMemoryRequest(ResetLevel)) is not null)
        {
            await ReadAllFactorySettings();
        }

        // Cleared whether or not the reset was acknowledged, but only after any reread has
        // finished.
        IsResettingMemory = false;
    }

    [RelayCommand]
    private async Task WriteSensorType()
    {
        IsUpdatingSensorType = true;
        await Task.Delay(LoadingDefaultDelayMs);

        // The device's echoed value replaces the selection, so if the device answers with a
        // different type than the one sent, the page shows the device's value.
        var sensorType = await SendAndParseWriteSensorTypeCmd(SensorType);
        if (sensorType is not null)
        {
            SensorType = (PressureSensorType)sensorType;
        }

        IsUpdatingSensorType = false;
    }

    private async Task<PressureSensorType?> SendAndParseWriteSensorTypeCmd(PressureSensorType sensorType)
    {
        var responseCommand = await _communicationHelper.TrySendAsync(new WriteSensorTypeRequest(sensorType));
        if (responseCommand is null)
        {
            return null;
        }

        var (response, responseCode) = _communicationHelper.TryParseResponse<WriteSensorTypeResponse>(responseCommand);
        if (response is null)
        {
            return null;
        }

        if (responseCode != ResponseCode.NoError)
        {
            return null;
        }

        return response.SensorType;
    }

    /// <summary>
    /// Enabled only while CanWriteSensorLimits is true; the widget handler refreshes this whenever
    /// the widget raises HasErrors.
    /// </summary>
    [RelayCommand(CanExecute = nameof(CanWriteSensorLimits))]
    private async Task WriteSensorLimits()
    {
        IsUpdatingSensorLimits = true;
        await Task.Delay(LoadingDefaultDelayMs);

        // Either limit may be empty in the widget; then nothing is sent and the busy flag is still
        // cleared.
        if (SensorLimitsWidget.LowerSensorLimit is not null && SensorLimitsWidget.UpperSensorLimit is not null)
        {
            var (lowerLimit, upperLimit) = await SendAndParseWriteSensorLimitsCmd((float)SensorLimitsWidget.LowerSensorLimit, (float)SensorLimitsWidget.UpperSensorLimit);

            if (lowerLimit is not null && upperLimit is not null)
            {
                // Stores the limits the device reports through the plain setters, unlike the read
                // path, which uses UpdateConfiguredLimits.
                SensorLimitsWidget.LowerSensorLimit = lowerLimit;
                SensorLimitsWidget.UpperSensorLimit = upperLimit;
            }
        }

        IsUpdatingSensorLimits = false;
    }

    /// <summary>
    /// Evaluated by the generated command each time NotifyCanExecuteChanged is called from the
    /// widget handler.
    /// </summary>
    private bool CanWriteSensorLimits()
    {
        return !SensorLimitsWidget.HasErrors && !SensorLimitsWidget.IsLimitInvalid;
    }

    private async Task<(float? lowerLimit, float? upperLimit)> SendAndParseWriteSensorLimitsCmd(float lowerLimit, float upperLimit)
    {
        var responseCommand = await _communicationHelper.TrySendAsync(new WriteSensorLimitsRequest(lowerLimit, upperLimit));
        if (responseCommand is null)
        {
            return (null, null);
        }

        var (response, responseCode) = _communicationHelper.TryParseResponse<WriteSensorLimitsResponse>(responseCommand);
        if (response is null)
        {
            return (null, null);
        }

        if (responseCode != ResponseCode.NoError)
        {
            return (null, null);
        }

        return (response.LowerPressureLimit, response.UpperPressureLimit);
    }

    [RelayCommand]
    private async Task WriteSensorAccuracyClass()
    {
        IsUpdatingAccuracyClass = true;
        await Task.Delay(LoadingDefaultDelayMs);

        // The selected class is sent and then replaced by the class in the reply; on failure the
        // selection stays as the user left it.
        var accuracyClass = await SendAndParseWriteSensorAccuracyClassCmd(AccuracyClass);
        if (accuracyClass is not null)
        {
            AccuracyClass = (SensorAccuracyClass)accuracyClass;
        }

        IsUpdatingAccuracyClass = false;
    }

    private async Task<SensorAccuracyClass?> SendAndParseWriteSensorAccuracyClassCmd(SensorAccuracyClass accuracyClass)
    {
        var responseCommand = await _communicationHelper.TrySendAsync(new WriteSensorAccuracyClassRequest(accuracyClass));
        if (responseCommand is null)
        {
            return null;
        }

        var (response, responseCode) = _communicationHelper.TryParseResponse<WriteSensorAccuracyClassResponse>(responseCommand);
        if (response is null)
        {
            return null;
        }

        if (responseCode != ResponseCode.NoError)
        {
            return null;
        }

        return response.AccuracyClass;
    }

    /// <summary>
    /// Enabled only while CanWriteSerialNumber is true, refreshed by the serial number widget
    /// handler.
    /// </summary>
    [RelayCommand(CanExecute = nameof(CanWriteSerialNumber))]
    private async Task WriteSerialNumber()
    {
        IsUpdatingSerialNumber = true;
        await Task.Delay(LoadingDefaultDelayMs);

        // GetCurrentSerialNumber can return null; then no request is sent and only the busy flag
        // is toggled.
        var serialNumber = SerialNumberWidget.GetCurrentSerialNumber();
        if (serialNumber is not null)
        {
            var newSerialNumber = await SendAndParseWriteSerialNumberCmd((SerialNumber)serialNumber);
            if (newSerialNumber is not null)
            {
                // The widget shows the serial number the device reports back, not the one that was
                // entered.
                SerialNumberWidget.Update((SerialNumber)newSerialNumber);
            }
        }

        IsUpdatingSerialNumber = false;
    }

    /// <summary>
    /// Same rule as for the limits: the widget must have no validation errors and must not flag its
    /// data as invalid.
    /// </summary>
    private bool CanWriteSerialNumber()
    {
        return !SerialNumberWidget.HasErrors && !SerialNumberWidget.IsDataInvalid;
    }

    private async Task<SerialNumber?> SendAndParseWriteSerialNumberCmd(SerialNumber serialNum)
    {
        var responseCommand = await _communicationHelper.TrySendAsync(new WriteSerialNumberRequest(serialNum));
        if (responseCommand is null)
        {
            return null;
        }

        var (response, responseCode) = _communicationHelper.TryParseResponse<WriteSerialNumberResponse>(responseCommand);
        if (response is null)
        {
            return null;
        }

        if (responseCode != ResponseCode.NoError)
        {
            return null;
        }

        return response.SerialNum;
    }
}
