using CommunityToolkit.Mvvm.ComponentModel;

namespace Tormebex.Core.ViewModels;

/// <summary>
/// Base of every page. The navigation service sets IsActive; each time the page becomes active,
/// PageLoaded runs.
/// </summary>
public abstract partial class PageViewModel : ObservableObject
{
    /// <summary>
    /// The short pause a page takes, with its busy flag raised, before it talks to the device.
    /// </summary>
    public const int LoadingDefaultDelayMs = 300;

    [ObservableProperty]
    private bool _isActive;

    partial void OnIsActiveChanged(bool value)
    {
        if (value)
        {
            _ = PageLoaded();
        }
    }

    protected virtual Task PageLoaded()
    {
        return Task.CompletedTask;
    }
}
