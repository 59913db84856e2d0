/*
 * Builds the program's service graph in a DI container for tests, all as singletons. It holds null
 * loggers, recording in-memory implementations of the UI-facing interfaces, the given
 * communication service and port lister, and every store, window, page and dialog view model.
 * Tests resolve view models with Get, connect with ConnectAsync, move between pages with
 * OpenPageAsync and poll for asynchronous work with WaitUntil. The recording classes expose what
 * the program asked of the UI, so tests can assert on it. Because every service is a singleton, a
 * new TestApp is needed for fresh state.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Tormebex.Communication;
using Tormebex.Communication.Serial;
using Tormebex.Core.Helpers;
using Tormebex.Core.Models;
using Tormebex.Core.Models.Reports;
using Tormebex.Core.Services;
using Tormebex.Core.Stores;
using Tormebex.Core.ViewModels;
using Tormebex.Core.ViewModels.Dialogs;
using Tormebex.Core.ViewModels.Pages;
using Tormebex.Core.ViewModels.Windows;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.Device.ModelInformation;

namespace Tormebex.Tests.Core;

/// <summary>
/// The program's own classes joined as App.xaml.cs joins them, with the given communication
/// service and port lister; small doubles stand in only for the interfaces that the WPF project
/// implements.
/// </summary>
public sealed class TestApp : IDisposable
{
    public ServiceProvider Services { get; }
    /// <summary>
    /// These instances are registered into the container below, so tests script and inspect the
    /// very objects the view models use.
    /// </summary>
    public WindowManagerDouble Windows { get; } = new();
    public DialogManagerDouble Dialogs { get; } = new();
    public UserSettingsDouble UserSettings { get; } = new();
    public FilePickerDouble FilePicker { get; } = new();
    public ExportServiceDouble<DatalogReportModel> DatalogExport { get; } = new();
    public ExportServiceDouble<LeakTestLogReportModel> LeakTestLogExport { get; } = new();

    public TestApp(ICommunicationService communicationService, ISerialPortLister portLister)
    {
        var services = new ServiceCollection();
        services.AddSingleton<ILoggerFactory>(NullLoggerFactory.Instance);
        // This is an open generic registration: every ILogger<T> resolves to a NullLogger<T>.
        services.AddSingleton(typeof(ILogger<>), typeof(NullLogger<>));

        services.AddSingleton<IUiDispatcher, UiDispatcherDouble>();
        services.AddSingleton<IAppInfo, AppInfoDouble>();
        services.AddSingleton<IUserSettings>(UserSettings);
        services.AddSingleton<IFilePickerService>(FilePicker);
        services.AddSingleton<IDatalogExportService>(DatalogExport);
        services.AddSingleton<ILeakTestLogExportService>(LeakTestLogExport);

        // These are registered under the static parameter types, ISerialPortLister and
        // ICommunicationService, which is how the view models and ConnectAsync resolve them.
        services.AddSingleton(portLister);
        services.AddSingleton(communicationService);
        services.AddSingleton<ICommunicationLink, CommunicationLink>();
        services.AddSingleton<CommunicationHelper>();

        services.AddSingleton<ConnectionSetupStore>();
        services.AddSingleton<CommunicationStore>();
        services.AddSingleton<ExportLogStore>();
        services.AddSingleton<ExportLeakTestLogStore>();

        services.AddSingleton<IWindowManager>(Windows);
        services.AddSingleton<IDialogManager<CommunicationWindowViewModel>>(Dialogs);
        // The locator resolves pages from this provider, so navigation hands back the same
        // singleton page that Get<T> returns.
        services.AddSingleton(provider => new PageViewModelLocator(type => (PageViewModel)provider.GetRequiredService(type)));
        services.AddSingleton<IPageNavigationService<SerialConnectionWindowViewModel>, PageNavigationDouble<SerialConnectionWindowViewModel>>();
        services.AddSingleton<IPageNavigationService<CommunicationWindowViewModel>, PageNavigationDouble<CommunicationWindowViewModel>>();

        services.AddSingleton<SplashWindowViewModel>();
        services.AddSingleton<SerialConnectionWindowViewModel>();
        services.AddSingleton<CommunicationWindowViewModel>();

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

        services.AddSingleton<UnselectLeakTestRecipeDialogViewModel>();
        services.AddSingleton<ClearAllLeakTestRecipesDialogViewModel>();
        services.AddSingleton<ClearLogsDialogViewModel>();
        services.AddSingleton<ClearLeakTestLogsDialogViewModel>();
        services.AddSingleton<ExportLogDialogViewModel>();
        services.AddSingleton<ExportLeakTestLogDialogViewModel>();

        Services = services.BuildServiceProvider();
    }

    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    /// <summary>
    /// Connects the communication service on the given port and fills CommunicationStore with the
    /// device and model information the device reports, as the test connection page does (without
    /// its pauses).
    /// </summary>
    public async Task ConnectAsync(object port)
    {
        // Opens the port, sends a device-info request over the link and decodes its data bytes
        // from offset 0. The model info is then derived from the model string and firmware version
        // the device reported.
        Get<ICommunicationService>().Connect(port);
        var response = await Get<ICommunicationLink>().SendAsync(new ReadDeviceInfoRequest());
        var deviceInfo = ReadDeviceInfoResponse.FromDataBytes(response.Data, 0).DeviceInfo;
        var store = Get<CommunicationStore>();
        store.DeviceInfo = deviceInfo;
        store.ModelInfo = DeviceModelInformation.Create(DeviceModelHelper.FromModelString(deviceInfo.Model), deviceInfo.FirmwareVersion);
    }

    /// <summary>
    /// Makes the page the current page of the communication window, so that it loads, and waits
    /// until the given condition holds.
    /// </summary>
    public async Task<T> OpenPageAsync<T>(Func<T, bool> loaded) where T : PageViewModel
    {
        // Passing true deactivates the page being left. The requested page loads when it becomes
        // active; if it is already current, navigation does nothing and only the wait runs.
        Get<IPageNavigationService<CommunicationWindowViewModel>>().NavigateTo(typeof(T), true);
        var page = Get<T>();
        await WaitUntil(() => loaded(page));
        return page;
    }

    /// <summary>
    /// Polls every 20 ms until the condition holds, and throws TimeoutException once more than
    /// timeoutMs (5000 by default) has passed. The condition is tested before the deadline, so a
    /// condition already true returns at once.
    /// </summary>
    public static async Task WaitUntil(Func<bool> condition, int timeoutMs = 5000)
    {
        var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        while (!condition())
        {
            if (DateTime.UtcNow > deadline)
            {
                throw new TimeoutException("The condition did not hold in time.");
            }
            await Task.Delay(20);
        }
    }

    /// <summary>
    /// Disposes the container, which disposes the disposable singletons it created itself; objects
    /// handed in as instances, such as the communication service, are not disposed by it.
    /// </summary>
    public void Dispose() => Services.Dispose();
}

/// <summary>
/// Does what the WPF PageNavigationService does: the new page becomes current, then active; the
/// page left is deactivated when asked.
/// </summary>
public sealed class PageNavigationDouble<TWindowViewModel>(PageViewModelLocator locator)
    : IPageNavigationService<TWindowViewModel> where TWindowViewModel : WindowViewModel
{
    public PageViewModel? CurrentPageViewModel { get; private set; }

    /// <summary>
    /// Returns early when the requested page is already current, so that page is neither
    /// deactivated nor reactivated. Otherwise the old page is deactivated only when asked, and the
    /// new page becomes current before its IsActive is set.
    /// </summary>
    public void NavigateTo(Type pageViewModelType, bool deactivate = false)
    {
        var page = locator(pageViewModelType);
        if (page.Equals(CurrentPageViewModel))
        {
            return;
        }
        if (CurrentPageViewModel is not null && deactivate)
        {
            CurrentPageViewModel.IsActive = false;
        }
        CurrentPageViewModel = page;
        page.IsActive = true;
    }
}

/// <summary>
/// Keeps Shown and Closed separately plus one ordered Calls list; hiding is accepted but not
/// recorded.
/// </summary>
public sealed class WindowManagerDouble : IWindowManager
{
    public List<Type> Shown { get; } = new();
    public List<Type> Closed { get; } = new();
    /// <summary>Every show and close, in order.</summary>
    public List<(string Action, Type Window)> Calls { get; } = new();

    public void ShowWindow(Type windowViewModelType) { Shown.Add(windowViewModelType); Calls.Add(("Show", windowViewModelType)); }
    public void HideWindow(Type windowViewModelType) { }
    public void CloseWindow(Type windowViewModelType) { Closed.Add(windowViewModelType); Calls.Add(("Close", windowViewModelType)); }
}

/// <summary>
/// Answers each dialog with the next queued answer (false when none is queued).
/// </summary>
public sealed class DialogManagerDouble : IDialogManager<CommunicationWindowViewModel>
{
    /// <summary>
    /// Answers are consumed one per dialog, in order. Each answer is cast, so it must be of the
    /// result type the caller asks for; an empty queue yields that type's default.
    /// </summary>
    public Queue<object> Answers { get; } = new();
    public List<object> Shown { get; } = new();

    public Task<TResult> ShowDialogAndWaitResult<TResult>(CommunityToolkit.Mvvm.ComponentModel.ObservableObject dialogViewModel)
    {
        Shown.Add(dialogViewModel);
        return Task.FromResult(Answers.TryDequeue(out var answer) ? (TResult)answer : default!);
    }
}

public sealed class UserSettingsDouble : IUserSettings
{
    public bool FactoryAccessGranted { get; set; }
    public UserLanguage Language { get; set; }
    public string CompanyName { get; set; } = string.Empty;
    public string DepartmentName { get; set; } = string.Empty;
    public string ReportLogoPath { get; set; } = string.Empty;
    public string ExtraReportInfo { get; set; } = string.Empty;
}

public sealed class FilePickerDouble : IFilePickerService
{
    public string? PickedPath { get; set; }

    /// <summary>
    /// Returns whatever the test set, passing null through unchanged; the filter is ignored.
    /// </summary>
    public string PickFile(string filter) => PickedPath!;
}

/// <summary>
/// Records each report model handed to it and returns a path, or throws the given exception.
/// </summary>
public sealed class ExportServiceDouble<TReport> : IDatalogExportService, ILeakTestLogExportService
{
    public List<TReport> Exported { get; } = new();
    public Exception? Failure { get; set; }

    public string GetExportDirectoryPath() => "exports";

    /// <summary>
    /// Throws Failure when it is set, without recording. Otherwise it records the report and
    /// returns a path under exports named by the new count, so the first export gives report1 and
    /// the second report2. The cast needs the report to be a TReport, and each instance is
    /// registered only under the interface matching its type.
    /// </summary>
    private string Export(object report)
    {
        if (Failure is not null)
        {
            throw Failure;
        }
        Exported.Add((TReport)report);
        return Path.Join(GetExportDirectoryPath(), $"report{Exported.Count}");
    }

    public string ExportToPdf(DatalogReportModel datalogReport) => Export(datalogReport);
    public string ExportToExcel(DatalogReportModel datalogReport) => Export(datalogReport);
    public string ExportToCsv(DatalogReportModel datalogReport) => Export(datalogReport);
    public string ExportToPdf(LeakTestLogReportModel leakTestReport) => Export(leakTestReport);
    public string ExportToExcel(LeakTestLogReportModel leakTestReport) => Export(leakTestReport);
    public string ExportToCsv(LeakTestLogReportModel leakTestReport) => Export(leakTestReport);
}

public sealed class UiDispatcherDouble : IUiDispatcher
{
    /// <summary>
    /// Both methods run the action at once on the caller's thread, so RunAsync does not defer.
    /// </summary>
    public void Run(Action action) => action();
    public void RunAsync(Action action) => action();
}

public sealed class AppInfoDouble : IAppInfo
{
    public string ProcessName => "Tormebex";
    /// <summary>
    /// This is the version the splash window shows in StartupTests.
    /// </summary>
    public string Version => "1.2.3";
}
