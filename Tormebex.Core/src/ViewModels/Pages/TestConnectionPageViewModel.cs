/*
 * Runs a staged connection test when the page loads. It connects to the communication service with
 * up to three attempts, sends a device-information request with a timeout, and then parses the
 * reply. Each stage shows a localized caption and waits two seconds before doing its work. When a
 * step fails, the code stores a localized reason in the connection store, logs the cause,
 * disconnects and navigates to the failed-connection page. On success the parsed device and model
 * information go into the communication store, the communication window opens and the serial
 * connection window closes.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Tormebex.Communication;
using Tormebex.Communication.Exceptions;
using Tormebex.Core.Extensions;
using Tormebex.Core.Models;
using Tormebex.Core.Services;
using Tormebex.Core.Stores;
using Tormebex.Core.ViewModels.Windows;
using Tormebex.Protocol;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using Tormebex.Protocol.Data.Device;
using Tormebex.Localization;
using Microsoft.Extensions.Logging;

namespace Tormebex.Core.ViewModels.Pages;

public partial class TestConnectionPageViewModel : PageViewModel
{
    /// <summary>
    /// The pause after each stage caption is set, so with three stages a successful test takes at
    /// least six seconds.
    /// </summary>
    private const int ConnectionStagesDelayMs = 2000;
    private const int IdentificationTimeoutMs = 3500;
    /// <summary>
    /// The total number of connection attempts, not the number of extra attempts after the first.
    /// </summary>
    private const int NumberConnectionRetries = 3;

    private readonly ILogger<TestConnectionPageViewModel> _logger;
    private readonly ICommunicationLink _communicationLink;
    private readonly IWindowManager _windowManager;
    [ObservableProperty] private IPageNavigationService<SerialConnectionWindowViewModel> _pageNavigation;
    [ObservableProperty] private string _testConnectionStageCaption = string.Empty;
    private readonly ConnectionSetupStore _connectionStore;
    private readonly CommunicationStore _communicationStore;

    public TestConnectionPageViewModel(ILogger<TestConnectionPageViewModel> logger,
        ICommunicationLink communicationLink,
        IWindowManager windowManager,
        IPageNavigationService<SerialConnectionWindowViewModel> pageNavigationService,
        ConnectionSetupStore connectionStore, CommunicationStore communicationStore)
    {
        _logger = logger;
        _communicationLink = communicationLink;
        _windowManager = windowManager;
        _pageNavigation = pageNavigationService;
        _connectionStore = connectionStore;
        _communicationStore = communicationStore;
    }

    protected override async Task PageLoaded()
    {
        TestConnectionStageCaption = LocalizationManager.Strings["TestConnection.Stage.ConnectComPort"];
        await Task.Delay(ConnectionStagesDelayMs);
        var isConnected = false;
        var retriesLeft = NumberConnectionRetries;

        // The postfix decrement tests the old value, so with 3 the checks are 3>0, 2>0 and 1>0,
        // giving three attempts; the fourth check, 0>0, ends the loop. Success stops the loop
        // before the counter is touched.
        while (!isConnected && retriesLeft-- > 0)
        {
            isConnected = TryToConnect();
        }

        if (!isConnected)
        {
            // By now TryToConnect has already written FailureMessage for the last failed attempt,
            // so no message is set here.
            PageNavigation.NavigateTo(typeof(FailedConnectionPageViewModel), true);
            return;
        }

        TestConnectionStageCaption = LocalizationManager.Strings["TestConnection.Stage.IdentifyDevice"];
        await Task.Delay(ConnectionStagesDelayMs);

        var response = await TryToReadDeviceInfo();
        if (response == null)
        {
            PageNavigation.NavigateTo(typeof(FailedConnectionPageViewModel), true);
            return;
        }
        
        TestConnectionStageCaption = LocalizationManager.Strings["TestConnection.Stage.CheckResponse"];
        await Task.Delay(ConnectionStagesDelayMs);

        var identificationResponse = TryToParseIdentificationResponse(response);
        if (identificationResponse == null)
        {
            PageNavigation.NavigateTo(typeof(FailedConnectionPageViewModel), true);
            return;
        }

        // The device and model information are stored before the communication window opens, so
        // they are already in the store when it appears.
        var deviceInfo = identificationResponse.DeviceInfo;
        _communicationStore.DeviceInfo = deviceInfo;
        // The model string is turned into a device model value and combined with the firmware
        // version.
        _communicationStore.ModelInfo =
            Protocol.Data.Device.ModelInformation.DeviceModelInformation.Create(
                DeviceModelHelper.FromModelString(deviceInfo.Model), deviceInfo.FirmwareVersion);
        // The new window is shown before the serial connection window is closed.
        _windowManager.ShowWindow(typeof(CommunicationWindowViewModel));
        _windowManager.CloseWindow(typeof(SerialConnectionWindowViewModel));
    }

    private bool TryToConnect()
    {
        try
        {
            _communicationLink.CommunicationService.Connect(_connectionStore.ServiceId);
            return true;
        }
        catch (Exception ex)
        {
            // Switch arms match the exception type in order, and the discard arm catches the rest.
            // Each arm gives an English reason for the log and a localized message for the user;
            // the fallback puts ex.Message into a localized template.
            var (exceptionReason, exceptionMessage) = ex switch
            {
                UnauthorizedAccessException => ("Unauthorized access", LocalizationManager.Strings["TestConnection.ConnectFail.UnauthorizedAccess"]),
                InvalidServiceException => ("Invalid service", LocalizationManager.Strings["TestConnection.ConnectFail.InvalidService"]),
                ServiceUnavailableException => ("Service unavailable", LocalizationManager.Strings["TestConnection.ConnectFail.ServiceUnavailable"]),
                _ => ("Unknown exception", string.Format(LocalizationManager.Strings["TestConnection.ConnectFail.Exception"], ex.Message))
            };
            
            // The log records the raw ex.Message rather than the localized text. A ServiceId that
            // is not a string is logged as an empty string.
            _logger.LogError("Failed to connect!\t{ExceptionReason}: {ExceptionMessage}\tServiceId: {CommServiceId}",
                exceptionReason, ex.Message, _connectionStore.ServiceId as string ?? String.Empty);
            _connectionStore.FailureMessage = exceptionMessage;
            // A failed attempt is closed before returning, so the next retry or the failure page
            // starts from a disconnected service.
            Disconnect();
            return false;
        }
    }

    private async Task<Command?> TryToReadDeviceInfo()
    {
        try
        {
            // The timeout callback throws TimeoutException, which the catch below maps to the
            // localized timeout message.
            return await _communicationLink.SendAsync(new ReadDeviceInfoRequest())
                .WithTimeout(TimeSpan.FromMilliseconds(IdentificationTimeoutMs), () => throw new TimeoutException());
        }
        catch (Exception ex)
        {
            var (exceptionReason, exceptionMessage) = ex switch
            {
                TimeoutException => ("Response timed out", LocalizationManager.Strings["TestConnection.CommandFailed.Timeout"]),
                InvalidOperationException => ("Could not send command to device", LocalizationManager.Strings["TestConnection.CommandFailed.InvalidOperation"]),
                ArgumentNullException => ("Invalid request", LocalizationManager.Strings["TestConnection.CommandFailed.ArgumentNull"]),
                _ => ("Unknown exception", string.Format(LocalizationManager.Strings["TestConnection.CommandFailed.Exception"], ex.Message))
            };
            
            _logger.LogError("Failed to receive response from device!\t{ExceptionReason}: {ExceptionMessage}\tServiceId: {CommServiceId}",
                exceptionReason, ex.Message, _connectionStore.ServiceId as string ?? String.Empty);
            _connectionStore.FailureMessage = exceptionMessage;
            Disconnect();
            return null;
        }
    }

    /// <summary>
    /// Returns null after any failure, either an error flagged in the response or an exception
    /// while parsing. Each failure path sets FailureMessage and disconnects, in the same way as the
    /// two methods above.
    /// </summary>
    private ReadDeviceInfoResponse? TryToParseIdentificationResponse(Command response)
    {
        try
        {
            if (response.HasResponseError)
            {
                _logger.LogError("Received response with error!\tResponse code: {ResponseCode}\tServiceId: {CommServiceId}",
                    response.ResponseCode ?? 0xFF, _connectionStore.ServiceId as string ?? String.Empty);
                _connectionStore.FailureMessage = LocalizationManager.Strings["TestConnection.ParseFailed.ResponseError"];
                Disconnect();
                return null;
            }

            // Parsing starts at offset 0 of the response data; any exception it raises is handled
            // by the catch below.
            return ReadDeviceInfoResponse.FromDataBytes(response.Data!, 0);
        }
        catch (Exception ex)
        {
            _logger.LogError("Failed to parse response!\tException: {ExceptionMessage}\tServiceId: {CommServiceId}",
                ex.Message, _connectionStore.ServiceId as string ?? String.Empty);
            _connectionStore.FailureMessage = string.Format(LocalizationManager.Strings["TestConnection.ParseFailed.Exception"], ex.Message);
            Disconnect();
            return null;
        }
    }

    /// <summary>
    /// Disconnects only when the service reports it is connected. A failure here is logged as
    /// critical and swallowed, so callers still return their own failure value.
    /// </summary>
    private void Disconnect()
    {
        if (_communicationLink.CommunicationService.IsConnected)
        {
            try
            {
                _communicationLink.CommunicationService.Disconnect();
            }
            catch (Exception e)
            {
                _logger.LogCritical("Failed to disconnect from communication service!\tException: {ExceptionMessage}", e.Message);
            }
        }
    }
}
