using Tormebex.Communication.Serial;
using Tormebex.Core.Models;
using Tormebex.Core.Services;
using Tormebex.Core.Stores;
using Tormebex.Core.ViewModels.Pages;
using Tormebex.Core.ViewModels.Windows;
using Tormebex.Localization;
using Tormebex.Protocol.Data.Device;
using Tormebex.Stubs.Device;

namespace Tormebex.Tests.Core;

/// <summary>
/// Lists fixed port names, as the operating system lists its serial ports, whether or not a device
/// answers on them.
/// </summary>
public sealed class PortListerDouble(params string[] portNames) : ISerialPortLister
{
    public List<string> ListPortNames() => portNames.ToList();
}

public class ConnectionTests
{
    private const string NoDevicePort = "COM9";

    [Fact]
    public void ConnectPort_WithNoPortChosen_DoesNothing()
    {
        using var app = new TestApp(new SimulatedDevice(), new PortListerDouble(NoDevicePort, SimulatedDevice.DefaultPortName));
        var setup = app.Get<SetupConnectionPageViewModel>();
        setup.ChangeToManualSetupCommand.Execute(null);

        setup.ConnectPortCommand.Execute(null);

        Assert.Null(app.Get<IPageNavigationService<SerialConnectionWindowViewModel>>().CurrentPageViewModel);
        Assert.False(app.Get<TestConnectionPageViewModel>().IsActive);
        Assert.Equal(string.Empty, app.Get<ConnectionSetupStore>().ServiceId);
    }

    // Each of the scan's three tries gives up after 1 s; the port opens after 1.2 s.
    [Fact]
    public async Task Scan_OfAPortSlowerToOpenThanTheTimeout_LeavesThePortClosed()
    {
        var device = new SimulatedDevice { ConnectDelay = TimeSpan.FromMilliseconds(1200) };
        using var app = new TestApp(device, new PortListerDouble(SimulatedDevice.DefaultPortName));

        var setup = (SetupConnectionPageViewModel)app.Get<SerialConnectionWindowViewModel>().NavigationService.CurrentPageViewModel!;
        await TestApp.WaitUntil(() => setup.IsRefreshDevicesButtonVisible, 10000);

        Assert.False(device.IsConnected);
    }

    // The test connection page pauses 2 s per stage and the setup page 2 s plus 0.5 s per port
    // before its scan: this one walk (about 11 s) covers manual connect, the failed page, the
    // scan that finds the device, and the connection that succeeds after a failure.
    [Fact]
    public async Task FailedConnection_ShowsWhy_ThenSetupFindsTheDevice_AndConnectingAgainOpensTheCommunicationWindow()
    {
        var device = new SimulatedDevice { SerialNumber = new SerialNumber(24, 5, 17, 4242) };
        using var app = new TestApp(device, new PortListerDouble(NoDevicePort, SimulatedDevice.DefaultPortName));
        var navigation = app.Get<IPageNavigationService<SerialConnectionWindowViewModel>>();
        var setup = app.Get<SetupConnectionPageViewModel>();
        var failed = app.Get<FailedConnectionPageViewModel>();

        setup.ChangeToManualSetupCommand.Execute(null);
        Assert.Equal(new[] { NoDevicePort, SimulatedDevice.DefaultPortName }, setup.Ports);
        setup.SelectedPort = NoDevicePort;
        setup.ConnectPortCommand.Execute(null);

        Assert.IsType<TestConnectionPageViewModel>(navigation.CurrentPageViewModel);
        Assert.Equal(NoDevicePort, app.Get<ConnectionSetupStore>().ServiceId);
        await TestApp.WaitUntil(() => failed.ConnectionFailureMessage.Length > 0);
        Assert.Same(failed, navigation.CurrentPageViewModel);
        Assert.Equal(LocalizationManager.Strings["TestConnection.ConnectFail.ServiceUnavailable"], failed.ConnectionFailureMessage);

        failed.ReturnToConnectionSetupCommand.Execute(null);
        Assert.Same(setup, navigation.CurrentPageViewModel);
        // No connection starts while the scan runs.
        Assert.False(setup.ConnectDeviceCommand.CanExecute(null) || setup.ConnectPortCommand.CanExecute(null));
        await TestApp.WaitUntil(() => setup.IsRefreshDevicesButtonVisible);
        Assert.True(setup.ConnectDeviceCommand.CanExecute(null));
        Assert.False(setup.NoDevicesFound);
        var found = Assert.Single(setup.IdentifiedDevices);
        Assert.Equal(new DeviceComPortConnection { ModelName = device.Model.ToModelString(), SerialNumber = "240517/04242", Port = SimulatedDevice.DefaultPortName }, found);

        setup.ChangeToAutomaticSetupCommand.Execute(null);
        setup.SelectedDevice = found;
        setup.ConnectDeviceCommand.Execute(null);

        await TestApp.WaitUntil(() => app.Windows.Calls.Count == 2, 10000);
        Assert.Equal(new[] { ("Show", typeof(CommunicationWindowViewModel)), ("Close", typeof(SerialConnectionWindowViewModel)) }, app.Windows.Calls);
        var store = app.Get<CommunicationStore>();
        Assert.Equal("240517/04242", store.DeviceInfo!.SerialNumber);
        Assert.Equal(device.Model, store.ModelInfo!.Model);
        Assert.Equal(device.FirmwareVersion, store.ModelInfo.FirmwareVersion);
        Assert.True(device.IsConnected);
    }
}
