using Tormebex.Core.Services;

namespace Tormebex.Core.ViewModels.Windows;

/// <summary>
/// Shows the program's version for a moment, then opens the serial connection window and closes
/// the splash.
/// </summary>
public class SplashWindowViewModel : WindowViewModel
{
    private const int SplashDelayMs = 1500;

    private readonly IUiDispatcher _uiDispatcher;
    private readonly IWindowManager _windowManager;

    public string Version { get; }

    public SplashWindowViewModel(IAppInfo appInfo, IUiDispatcher uiDispatcher, IWindowManager windowManager)
    {
        _uiDispatcher = uiDispatcher;
        _windowManager = windowManager;
        Version = appInfo.Version;

        _ = ShowSerialConnectionWindow();
    }

    private async Task ShowSerialConnectionWindow()
    {
        await Task.Delay(SplashDelayMs);

        // The connection window is shown before the splash closes: closing the only window first
        // would end the program.
        _uiDispatcher.Run(() =>
        {
            _windowManager.ShowWindow(typeof(SerialConnectionWindowViewModel));
            _windowManager.CloseWindow(typeof(SplashWindowViewModel));
        });
    }
}
