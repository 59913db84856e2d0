/*
 * Finds serial devices and hands the chosen port to the connection-test page. In automatic mode,
 * every listed port is probed on page load or refresh. Each probe makes up to three timed connect
 * attempts, sends a read-device-info request, parses the reply and disconnects; a port that
 * answers is listed with its model and serial number. In manual mode, the user picks from the raw
 * port names instead. Both connect commands store the port in ConnectionSetupStore.ServiceId,
 * navigate to TestConnectionPageViewModel and stay disabled while a scan runs. All probes share
 * one ICommunicationLink, so ports are probed strictly one after another, and each probe ends with
 * a disconnect.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Tormebex.Communication;
using Tormebex.Communication.Serial;
using Tormebex.Core.Extensions;
using Tormebex.Core.Models;
using Tormebex.Core.Services;
using Tormebex.Core.Stores;
using Tormebex.Core.ViewModels.Windows;
using Tormebex.Protocol;
using Tormebex.Protocol.Commands;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using Microsoft.Extensions.Logging;
using System.Collections.ObjectModel;

namespace Tormebex.Core.ViewModels.Pages
{
  public partial class SetupConnectionPageViewModel : PageViewModel
  {
    /// <summary>
    /// These set the scan length. With four ports that never connect, a scan takes at least 2000 +
    /// 4 × (3 × 1000 + 500) = 16000 ms, plus any time each timed-out connect needs to finish.
    /// </summary>
    private const int NumberConnectionRetries = 3;
    private const int RefreshDelayMs = 2000;
    private const int PortConnectionTimeoutMs = 1000;
    private const int IdentificationTimeoutMs = 500;
    private const int DelayBetweenPortsMs = 500;

    private readonly ILogger<SetupConnectionPageViewModel> _logger;
    private readonly ISerialPortLister _portLister;
    private readonly ICommunicationLink _communicationLink;
    private readonly ConnectionSetupStore _connectionStore;


    [ObservableProperty]
    IPageNavigationService<SerialConnectionWindowViewModel> _pageNavigation;

    /// <summary>
    /// Starts as an empty string, which ConnectPort treats as no selection.
    /// </summary>
    [ObservableProperty]
    private string _selectedPort;

    [ObservableProperty]
    private int _selectedPortIndex;

    [ObservableProperty]
    private bool _isInAutomaticSetupMode = true;

    [ObservableProperty]
    private bool _isRefreshDevicesButtonVisible;

    // A connection starts only when no scan is running: a scan's failure path closes the port.
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(ConnectPortCommand), nameof(ConnectDeviceCommand))]
    private bool _isRefreshingDevices;

    [ObservableProperty]
    private bool _noDevicesFound;

    [ObservableProperty]
    private DeviceComPortConnection? _selectedDevice;


    public ObservableCollection<string> Ports { get; private set; } = new ObservableCollection<string>();
    public ObservableCollection<DeviceComPortConnection> IdentifiedDevices { get; private set; } = new ObservableCollection<DeviceComPortConnection>();



    public SetupConnectionPageViewModel(ILogger<SetupConnectionPageViewModel> logger, 
                                        ISerialPortLister portLister,
                                        ICommunicationLink communicationLink,
                                        IPageNavigationService<SerialConnectionWindowViewModel> pageNavigationService,
                                        ConnectionSetupStore connectionStore)
    {
      _logger = logger;
      _portLister = portLister;
      _communicationLink = communicationLink;
      _pageNavigation = pageNavigationService;
      _connectionStore = connectionStore;

      _selectedPort = string.Empty;
    }


    protected override async Task PageLoaded()
    {
      // The refresh button stays hidden during the first scan and is shown only after that scan
      // ends.
      IsRefreshDevicesButtonVisible = false;

      await RefreshDevices();

      IsRefreshDevicesButtonVisible = true;
    }

    [RelayCommand]
    private void ChangeToManualSetup()
    {
      IsInAutomaticSetupMode = false;
      // Switching to manual mode reloads the port names, so the list is current when it appears.
      RefreshPorts();
    }

    [RelayCommand]
    private void ChangeToAutomaticSetup()
    {
      IsInAutomaticSetupMode = true;
    }

    private bool CanConnect() => !IsRefreshingDevices;

    [RelayCommand(CanExecute = nameof(CanConnect))]
    private void ConnectPort()
    {
      if (!string.IsNullOrEmpty(SelectedPort))
      {
        _connectionStore.ServiceId = SelectedPort;
        PageNavigation.NavigateTo(typeof(TestConnectionPageViewModel), true);
      }
    }

    [RelayCommand]
    private void RefreshPorts()
    {
      try
      {
        var newPortNames = _portLister.ListPortNames();

        // Ports is edited in place rather than rebuilt, so kept entries keep their order. A copy
        // is iterated because removing items while enumerating the collection itself would throw.
        // Example: Ports {COM1, COM3} with new names {COM3, COM4} becomes {COM3, COM4}, with COM1
        // removed and COM4 appended.
        foreach (var existingPort in Ports.ToList())
        {
          if (!newPortNames.Contains(existingPort))
          {
            Ports.Remove(existingPort);
          }
        }

        foreach (var newPort in newPortNames)
        {
          if (!Ports.Contains(newPort))
            Ports.Add(newPort);
        }

        if (Ports.Count == 0)
        {
          //No ports were found, reset the selected port string and the selected port index
          SelectedPort = string.Empty;
          SelectedPortIndex = -1;
        }
      }
      catch (Exception e)
      {
        _logger.LogError("Unable to list serial port names!\tException: {ExceptionMessage}", e.Message);
      }
    }


    [RelayCommand(CanExecute = nameof(CanConnect))]
    private void ConnectDevice()
    {
      if (SelectedDevice != null)
      {
        _connectionStore.ServiceId = SelectedDevice.Port;
        PageNavigation.NavigateTo(typeof(TestConnectionPageViewModel), true);
      }
    }


    [RelayCommand]
    private async Task RefreshDevices()
    {
      IsRefreshingDevices = true;

      // A fixed wait runs before the port list is read.
      await Task.Delay(RefreshDelayMs);

      try
      {
        var newPortNames = _portLister.ListPortNames();
        // Results gather in a local list, so IdentifiedDevices changes only after every port has
        // been probed. If an exception occurs mid-scan, the previous list stays as it was.
        var currentDevices = new List<DeviceComPortConnection>();
        foreach (var port in newPortNames)
        {
          var device = await IdentifyDeviceConnection(port);
          if (device != null) currentDevices.Add(device);
          await Task.Delay(DelayBetweenPortsMs);
        }

        IdentifiedDevices.Clear();
        foreach (var device in currentDevices)
        {
          IdentifiedDevices.Add(device);
        }

        if (IdentifiedDevices.Count == 0)
        {
          //No device was found, reset the selected device and the flag to true
          SelectedDevice = null;
          NoDevicesFound = true;
        }
        else
        {
          NoDevicesFound = false;
        }
      }
      catch (Exception e)
      {
        _logger.LogError("Unable to list serial port names!\tException: {ExceptionMessage}", e.Message);
      }
      finally
      {
        // The flag is cleared in finally, so the connect commands are re-enabled even when the
        // scan throws.
        IsRefreshingDevices = false;
      }
    }

    private async Task<DeviceComPortConnection?> IdentifyDeviceConnection(string currentPort)
    {
      bool connected = false;
      
      int numberRetriesLeft = NumberConnectionRetries;
      // The post-decrement allows exactly NumberConnectionRetries attempts: with 3, tries run
      // while the counter reads 3, 2 and 1. The loop stops early on the first success.
      while (!connected && (numberRetriesLeft-- > 0))
      {
        connected = await TryToConnect(currentPort);
      }

      if (!connected)
      {
        return null;
      }

      var response = await TryToReadDeviceInfo();
      if (response == null)
      {
        return null;
      }

      var data = TryToParseResponse(response);
      if (data == null)
      {
        return null;
      }

      // The probe connection is closed on success too, which frees the port for the next probe and
      // for the test page.
      Disconnect();
      return new DeviceComPortConnection()
      {
        ModelName = data.DeviceInfo.Model,
        SerialNumber = data.DeviceInfo.SerialNumber,
        Port = currentPort
      };
    }

    private async Task<bool> TryToConnect(object serviceId)
    {
      // Connect runs on the thread pool so it can be bounded by a timeout. WaitAsync only stops
      // waiting after 1000 ms; it does not stop the Connect call itself.
      var connect = Task.Run(() => _communicationLink.CommunicationService.Connect(serviceId));
      try
      {
        // A timeout and an exception thrown by Connect both land in the catch below.
        await connect.WaitAsync(TimeSpan.FromMilliseconds(PortConnectionTimeoutMs));
        return true;
      }
      catch (Exception e)
      {
        _logger.LogInformation("Failed to connect!\t{ExceptionMessage}\tServiceId: {CommServiceId}", e.Message, (serviceId as string) ?? string.Empty);
        // A connect that outlived the timeout is let end first, so the disconnect below drops any
        // connection it made before the next attempt.
        await Task.WhenAny(connect);
        Disconnect();
        return false;
      }
    }

    private async Task<Command?> TryToReadDeviceInfo()
    {
      try
      {
        // The callback passed to WithTimeout throws TimeoutException, so a silent device also ends
        // in the catch and is disconnected.
        return await _communicationLink.SendAsync(new ReadDeviceInfoRequest())
                                       .WithTimeout(TimeSpan.FromMilliseconds(IdentificationTimeoutMs), () => { throw new TimeoutException(); });
      }
      catch (Exception e)
      {
        _logger.LogInformation("Failed to receive response from device!\t{ExceptionMessage}\tServiceId: {CommServiceId}", e.Message, (_connectionStore.ServiceId as string) ?? string.Empty);
        Disconnect();
        return null;
      }
    }

    private ReadDeviceInfoResponse? TryToParseResponse(Command response)
    {
      try
      {
        // An error response is logged with its ResponseCode, or 0xFF when the code is null, and
        // then the port is disconnected.
        if (!response.HasResponseError)
        {
          // The device info is parsed from the start of the response data; a malformed payload
          // throws into the catch below.
          return ReadDeviceInfoResponse.FromDataBytes(response.Data, 0);
        }
        else
        {
          _logger.LogError("Received response with error!\tResponse code: {ResponseCode}\tServiceId: {CommServiceId}", response.ResponseCode ?? 0xFF, (_connectionStore.ServiceId as string) ?? string.Empty);
          Disconnect();
          return null;
        }
      }
      catch (Exception e)
      {
        _logger.LogError("Failed to parse response!\tException: {ExceptionMessage}\tServiceId: {CommServiceId}", e.Message, (_connectionStore.ServiceId as string) ?? string.Empty);
        Disconnect();
        return null;
      }
    }


    private void Disconnect()
    {
      // Disconnect is attempted only while connected. Its failures are logged rather than thrown,
      // so the scan can go on to the next port.
      if (_communicationLink.CommunicationService.IsConnected)

      {
        try
        {
          _communicationLink.CommunicationService.Disconnect();
        }
        catch(Exception e)
        {
          _logger.LogCritical("Failed to disconnect from communication service!\tException: {ExceptionMessage}", e.Message);
        }
      }
    }
  }
}
