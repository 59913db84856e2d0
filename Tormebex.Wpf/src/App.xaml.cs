/*
 * Boots the WPF application on a generic host. The constructor builds the host with Serilog
 * settings read from configuration, registers every service, store, window, page and dialog view
 * model as a singleton, and gives the localization manager its logger. On startup a named mutex
 * decides whether this is the first running copy. A later copy brings the first copy's window
 * forward and shuts down before the host starts. The first copy starts the host, shows the splash
 * window from the container and routes three global exception events to the logger, and on exit
 * the host is disposed.
 */
using Tormebex.Communication;
using Tormebex.Communication.Serial;
using Tormebex.Core.Helpers;
using Tormebex.Core.Services;
using Tormebex.Core.Stores;
using Tormebex.Core.ViewModels;
using Tormebex.Core.ViewModels.Dialogs;
using Tormebex.Core.ViewModels.Pages;
using Tormebex.Core.ViewModels.Windows;
using Tormebex.Localization;
using Tormebex.Wpf.Services;
using Tormebex.Wpf.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Serilog;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Threading;

namespace Tormebex.Wpf;
/// <summary>
/// Interaction logic for App.xaml
/// </summary>
public partial class App : Application
{
    #region One Instance Mutex
    /// <summary>
    /// Kept in a static field so the mutex stays reachable while the process runs; a local could be
    /// collected and closed early, letting a later copy believe it is the first.
    /// </summary>
    static Mutex? _instanceMutex = null;

    /// <summary>
    /// Win32 call that returns nonzero when the given window was brought to the foreground.
    /// </summary>
    [DllImport("user32.dll")]
    private static extern Int32 SetForegroundWindow(IntPtr windowPtr);

    /// <summary>
    /// Creates a named mutex keyed on the process name and asks for initial ownership; createdNew
    /// comes back true only when no mutex of that name existed, so the first copy gets true and any
    /// later copy gets false.
    /// </summary>
    private static bool IsUniqueInstance()
    {
        bool isUniqueInstance;

        _instanceMutex = new Mutex(true, _info.ProcessName, out isUniqueInstance);

        return isUniqueInstance;
    }

    /// <summary>
    /// Takes the first matching process other than this one and passes its main window handle to
    /// SetForegroundWindow; OnStartup ignores the result, so shutdown goes ahead either way.
    /// </summary>
    private static bool SetFocusToFirstInstance()
    {
        int result = 0;

        // Returns false when no other process with this name is found or SetForegroundWindow
        // reports failure. This process is left out of the list, so the running copy is focused.
        Process[] pr = Process.GetProcessesByName(_info.ProcessName).Where(p => p.Id != Environment.ProcessId).ToArray();

        if (pr.Length > 0 && pr[0] != null)
        {
            result = SetForegroundWindow(pr[0].MainWindowHandle);
        }

        return result != 0;
    }
    #endregion

    #region Services Configuration

    static void AddServices(IServiceCollection services)
    {
        // The factory runs lazily, so Dispatcher.CurrentDispatcher is read on whichever thread
        // first resolves IUiDispatcher and that dispatcher is kept for the life of the host.
        services.AddSingleton<IUiDispatcher>(provider => new UiDispatcherWrapper(Dispatcher.CurrentDispatcher));

        services.AddSingleton<IAppInfo, AppInfo>();
        services.AddSingleton<IUserSettings, Services.UserSettings>();
        services.AddSingleton<IFilePickerService, FilePickerService>();
        services.AddSingleton<IDatalogExportService, DatalogExportService>();
        services.AddSingleton<ILeakTestLogExportService, LeakTestLogExportService>();

        services.AddSingleton<ISerialPortLister, SerialPortLister>();
        // The container hands out the existing
        // SerialPortCommunicationService.DefaultProtocolService instance instead of constructing a
        // new one.
        services.AddSingleton<ICommunicationService, SerialPortCommunicationService>(provider => SerialPortCommunicationService.DefaultProtocolService);
        services.AddSingleton<ICommunicationLink, CommunicationLink>();
        services.AddSingleton<CommunicationHelper>();

        services.AddSingleton<ConnectionSetupStore>();
        services.AddSingleton<CommunicationStore>();
        services.AddSingleton<ExportLogStore>();
        services.AddSingleton<ExportLeakTestLogStore>();

        services.AddSingleton<IWindowManager, WindowManager>();
        services.AddSingleton<WindowMapper>();
        // The type passed to the delegate is resolved directly from the container and cast to
        // Window, so it must be registered as a Window, like the window singletons below; an
        // unregistered type makes GetRequiredService throw.
        services.AddSingleton(provider => new WindowLocator(windowViewModelType => (Window)provider.GetRequiredService(windowViewModelType)));

        services.AddSingleton<IDialogManager<CommunicationWindowViewModel>>(provider => new DialogManager<CommunicationWindowViewModel>(hostIdentifier: "RootDialog"));
        // Same pattern for pages: the resolved object is cast to PageViewModel, so only the page
        // view models registered below can be returned.
        services.AddSingleton(provider => new PageViewModelLocator(viewModelType => (PageViewModel)provider.GetRequiredService(viewModelType)));
        services.AddSingleton<IPageNavigationService<SerialConnectionWindowViewModel>, PageNavigationService<SerialConnectionWindowViewModel>>();
        services.AddSingleton<IPageNavigationService<CommunicationWindowViewModel>, PageNavigationService<CommunicationWindowViewModel>>();

        /* Windows & ViewModels */
        services.AddSingleton<SplashWindowViewModel>();
        // The factory pairs each window once with its singleton view model as DataContext; the
        // window is constructed on first resolution, so it belongs to the thread that resolves it.
        services.AddSingleton(provider => new SplashWindow { DataContext = provider.GetRequiredService<SplashWindowViewModel>() });
        services.AddSingleton<SerialConnectionWindowViewModel>();
        services.AddSingleton(provider => new SerialConnectionWindow { DataContext = provider.GetRequiredService<SerialConnectionWindowViewModel>() });
        services.AddSingleton<CommunicationWindowViewModel>();
        services.AddSingleton(provider => new CommunicationWindow { DataContext = provider.GetRequiredService<CommunicationWindowViewModel>() });

        /* Pages & ViewModels */
        services.AddSingleton<SetupConnectionPageViewModel>();
        services.AddSingleton<TestConnectionPageViewModel>();
        services.AddSingleton<FailedConnectionPageViewModel>();
        services.AddSingleton<DeviceInfoPageViewModel>();
        services.AddSingleton<DeviceSettingsPageViewModel>();
        services.AddSingleton<LoggerSettingsPageViewModel>();
        services.AddSingleton<DatalogsPageViewModel>();
        services.AddSingleton<LeakTestSettingsPageViewModel>();
        services.AddSingleton<LeakTestRecipesPageViewModel>();
        services.AddSingleton<LeakTestLogsPageViewModel>();
        services.AddSingleton<UserSettingsPageViewModel>();
        services.AddSingleton<UserSettingsUpdatePageViewModel>();
        services.AddSingleton<FactorySettingsPageViewModel>();
        services.AddSingleton<CalibrationCertificatePageViewModel>();

        /* Dialogs & ViewModels */
        services.AddSingleton<UnselectLeakTestRecipeDialogViewModel>();
        services.AddSingleton<ClearAllLeakTestRecipesDialogViewModel>();
        services.AddSingleton<ClearLogsDialogViewModel>();
        services.AddSingleton<ClearLeakTestLogsDialogViewModel>();
        services.AddSingleton<ExportLogDialogViewModel>();
        services.AddSingleton<ExportLeakTestLogDialogViewModel>();
    }

    /// <summary>
    /// Sinks, levels and enrichers all come from the host configuration that CreateDefaultBuilder
    /// loads, such as appsettings and environment variables, so logging changes need no code
    /// changes.
    /// </summary>
    static void SetupSerilog(HostBuilderContext hostContext, Serilog.LoggerConfiguration configuration)
    {
        configuration.ReadFrom.Configuration(hostContext.Configuration);
    }
    #endregion

    /// <summary>
    /// Typed shortcut over Application.Current, so callers reach Services and Logger without
    /// casting.
    /// </summary>
    public static new App Current => (App)Application.Current;
    public static LocalizationManager Localization => LocalizationManager.Instance;

    public IServiceProvider Services => _host.Services;
    public ILogger<App> Logger => _logger;

    /// <summary>
    /// Static because the static instance-check methods read its ProcessName.
    /// </summary>
    static readonly AppInfo _info = new AppInfo();
    readonly IHost _host;
    readonly ILogger<App> _logger;

    /// <summary>
    /// The host is built here but only started in OnStartup, so even a copy that is about to shut
    /// down configures Serilog and the container.
    /// </summary>
    public App()
    {
        _host = Host.CreateDefaultBuilder()
            .UseSerilog((hostContext, configuration) =>
            {
                SetupSerilog(hostContext, configuration);
            })
            .ConfigureServices(serviceCollection =>
            {
                AddServices(serviceCollection);
            })
            .Build();

        _logger = _host.Services.GetRequiredService<ILogger<App>>();

        PostHostBuildSetup();
    }

    public static bool IsElevated()
    {
        using var identity = System.Security.Principal.WindowsIdentity.GetCurrent();
        var principal = new System.Security.Principal.WindowsPrincipal(identity);

        return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
    }

    void PostHostBuildSetup()
    {
        // LocalizationManager is a static instance outside the container, so its logger has to be
        // set by hand once the host exists.
        LocalizationManager.SetLogger(_host.Services.GetRequiredService<ILogger<LocalizationManager>>());
    }

    protected override void OnStartup(StartupEventArgs e)
    {
        // A later copy never starts the host or shows a window; it returns before base.OnStartup.
        if (!IsUniqueInstance())
        {
            SetFocusToFirstInstance();
            Current.Shutdown();
            return;
        }

        _host.Start();
        // The splash window is the first window resolved, so it and its view model's dependencies
        // are created here on the UI thread, which also fixes the dispatcher captured by
        // IUiDispatcher if nothing resolved it earlier.
        Services.GetRequiredService<SplashWindow>().Show();
        base.OnStartup(e);
        // Handlers are attached only after the splash is shown, so an exception thrown before this
        // line does not reach them.
        SetupUnhandledExceptionsLogging();
    }

    void SetupUnhandledExceptionsLogging()
    {
        // Each handler only logs; none sets Handled or calls SetObserved, so every event keeps its
        // default outcome. UI-thread and AppDomain failures are Critical, while unobserved task
        // exceptions are Warning.
        AppDomain.CurrentDomain.UnhandledException += (s, e) => LogUnhandledException(LogLevel.Critical, (Exception)e.ExceptionObject, "AppDomain.CurrentDomain.UnhandledException");
        Current.DispatcherUnhandledException += (s, e) => LogUnhandledException(LogLevel.Critical, e.Exception, "Application.Current.DispatcherUnhandledException");
        TaskScheduler.UnobservedTaskException += (s, e) => LogUnhandledException(LogLevel.Warning, e.Exception, "TaskScheduler.UnobservedTaskException");
    }

    /// <summary>
    /// The source is passed as the structured property ExceptionSource rather than formatted into
    /// the text, so sinks can filter by it.
    /// </summary>
    void LogUnhandledException(LogLevel level, Exception exception, string source) => _logger.Log(level, exception, "Unhandled exception: {ExceptionSource}", source);

    protected override void OnExit(ExitEventArgs e)
    {
        // Also runs for a copy that shut down at startup, disposing a host that never started;
        // disposal releases the disposable singletons the container built.
        _host.Dispose();
        base.OnExit(e);
    }
}
