/*
 * Checks what the app shows first. The splash window opens the connection window and then closes
 * itself. The connection window starts on the setup page. The communication window starts on
 * device info and offers the factory settings page only when the user settings grant access.
 */
using Tormebex.Core.ViewModels.Pages;
using Tormebex.Core.ViewModels.Windows;
using Tormebex.Stubs.Device;

namespace Tormebex.Tests.Core;

public class StartupTests
{
    [Fact]
    public async Task Splash_ShowsTheConnectionWindow_ThenClosesItself()
    {
        using var app = new TestApp(new SimulatedDevice(), new PortListerDouble());

        var splash = app.Get<SplashWindowViewModel>();

        Assert.Equal("1.2.3", splash.Version);
        // The splash switches windows asynchronously, so the test waits for both recorded calls;
        // the connection window is shown before the splash closes.
        await TestApp.WaitUntil(() => app.Windows.Calls.Count == 2);
        Assert.Equal(new[] { ("Show", typeof(SerialConnectionWindowViewModel)), ("Close", typeof(SplashWindowViewModel)) }, app.Windows.Calls);
    }

    [Fact]
    public async Task ConnectionWindow_StartsOnTheSetupPage_WhichFindsNoDevicesWhenNoPortAnswers()
    {
        using var app = new TestApp(new SimulatedDevice(), new PortListerDouble("COM9"));

        var window = app.Get<SerialConnectionWindowViewModel>();

        var setup = Assert.IsType<SetupConnectionPageViewModel>(window.NavigationService.CurrentPageViewModel);
        Assert.True(setup.IsActive);
        // The refresh button reappears when the scan ends; with nothing answering on COM9, the
        // list stays empty.
        await TestApp.WaitUntil(() => setup.IsRefreshDevicesButtonVisible);
        Assert.True(setup.NoDevicesFound);
        Assert.Empty(setup.IdentifiedDevices);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task CommunicationWindow_StartsOnDeviceInfo_AndOffersFactorySettingsOnlyWithAccess(bool accessGranted)
    {
        using var app = new TestApp(new SimulatedDevice(), new PortListerDouble());
        await app.ConnectAsync(SimulatedDevice.DefaultPortName);
        // This is set before the window is first resolved, so it is in place when the singleton is
        // built.
        app.UserSettings.FactoryAccessGranted = accessGranted;

        var window = app.Get<CommunicationWindowViewModel>();

        var page = Assert.IsType<DeviceInfoPageViewModel>(window.NavigationService.CurrentPageViewModel);
        Assert.True(page.IsActive);
        // There are ten items with access and nine without; the factory settings page is the one
        // that differs.
        Assert.Equal(10, window.NavigationItems.Count + (accessGranted ? 0 : 1));
        Assert.Equal(accessGranted, window.NavigationItems.Any(item => item.ViewModelType == typeof(FactorySettingsPageViewModel)));
    }
}
