/*
 * Edits the user's report settings (company, department and report logo) and the UI language.
 * Language changes are written to settings at once and trigger a round trip through the update
 * page. The text fields and the logo are only written when the save command runs. A logo pick or
 * clear is held as a pending change until then; saving copies a picked file into the local
 * application-data folder under a fixed base name and removes older logo files. PageLoaded
 * re-reads every field from settings and drops any pending logo change.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Tormebex.Core.Models;
using Tormebex.Core.Services;
using Tormebex.Core.ViewModels.Windows;
using Microsoft.Extensions.Logging;

namespace Tormebex.Core.ViewModels.Pages;

public partial class UserSettingsPageViewModel : PageViewModel
{
    private readonly ILogger<UserSettingsPageViewModel> _logger;
    private readonly IPageNavigationService<CommunicationWindowViewModel> _navigationService;
    private readonly IUserSettings _userSettings;
    private readonly IFilePickerService _filePickerService;

    [ObservableProperty] private string _companyName;
    [ObservableProperty] private string _departmentName;
    [ObservableProperty] private bool _isUpdatingUserReportSettings;
    /// <summary>
    /// ReportLogoFileName is derived from this path, so it is raised whenever the path changes.
    /// </summary>
    [ObservableProperty, NotifyPropertyChangedFor(nameof(ReportLogoFileName))] private string _reportLogoPath;

    private const string LogoStorageSubDir = "ReportLogo";
    private const string LogoBaseFileName = "report_logo";

    // Holds a newly picked file path before it's committed to settings.
    // Non-null means there is pending change; non-empty string = new file to copy; empty string = clear logo.
    private string? _pendingLogoSourcePath;

    /// <summary>
    /// Only the file name part of the current path, e.g. C:\img\brand.png gives brand.png; an empty
    /// path gives an empty string.
    /// </summary>
    public string ReportLogoFileName
    {
        get
        {
            if (!string.IsNullOrEmpty(ReportLogoPath))
                return Path.GetFileName(ReportLogoPath);
            return string.Empty;
        }
    }

    public UserLanguage UserLanguage
    {
        get => _userSettings.Language;
        // Only a real change is written. Navigating to the update page sends the user straight
        // back to this page.
        set
        {
            if (value != _userSettings.Language)
            {
                _userSettings.Language = value;
                OnPropertyChanged(nameof(UserLanguage));
                _navigationService.NavigateTo(typeof(UserSettingsUpdatePageViewModel), true);
            }
        }
    }

    public UserSettingsPageViewModel(ILogger<UserSettingsPageViewModel> logger,
        IPageNavigationService<CommunicationWindowViewModel> navigationService,
        IUserSettings userSettings,
        IFilePickerService filePickerService)
    {
        _logger = logger;
        _navigationService = navigationService;
        _userSettings = userSettings;
        _filePickerService = filePickerService;

        // Backing fields are set directly here, so no change notifications are raised during
        // construction.
        _companyName = _userSettings.CompanyName;
        _departmentName = _userSettings.DepartmentName;
        _reportLogoPath = _userSettings.ReportLogoPath ?? string.Empty;
    }

    protected override Task PageLoaded()
    {
        _pendingLogoSourcePath = null; // discard unsaved picker selections
        // Null settings values become empty strings, so bound text fields never receive null.
        CompanyName = _userSettings.CompanyName ?? string.Empty;
        DepartmentName = _userSettings.DepartmentName ?? string.Empty;
        ReportLogoPath = _userSettings.ReportLogoPath ?? string.Empty;
        return base.PageLoaded();
    }

    [RelayCommand]
    private async Task WriteUserReportSettings()
    {
        IsUpdatingUserReportSettings = true;
        // LoadingDefaultDelayMs is inherited; the pause keeps the busy flag visible before
        // settings are written.
        await Task.Delay(LoadingDefaultDelayMs);

        // Company and department are saved on every call; the logo is touched only when a pick or
        // clear is pending.
        _userSettings.CompanyName = CompanyName;
        _userSettings.DepartmentName = DepartmentName;

        if (_pendingLogoSourcePath != null)
        {
            if (_pendingLogoSourcePath == string.Empty)
            {
                _userSettings.ReportLogoPath = string.Empty;
                ReportLogoPath = string.Empty;
            }
            else
            {
                CommitPendingLogo(_pendingLogoSourcePath);
            }

            _pendingLogoSourcePath = null;
            // Raised explicitly so bindings refresh even when the path value ends up unchanged.
            OnPropertyChanged(nameof(ReportLogoPath));
        }

        IsUpdatingUserReportSettings = false;
    }

    private void CommitPendingLogo(string sourcePath)
    {
        try
        {
            // The stored name keeps the source extension: D:\pics\brand.JPG becomes
            // report_logo.JPG in the storage folder.
            var ext = Path.GetExtension(sourcePath);
            var storageDir = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "Tormebex", LogoStorageSubDir);
            // Does nothing if the folder already exists.
            Directory.CreateDirectory(storageDir);

            var destPath = Path.Combine(storageDir, LogoBaseFileName + ext);
            // The stored logo picked again is not copied onto itself.
            if (!string.Equals(Path.GetFullPath(sourcePath), destPath, StringComparison.OrdinalIgnoreCase))
                File.Copy(sourcePath, destPath, overwrite: true);

            // Remove the other logo files, once the copy is in place
            foreach (var existing in Directory.GetFiles(storageDir, LogoBaseFileName + ".*"))
                if (!string.Equals(existing, destPath, StringComparison.OrdinalIgnoreCase)) File.Delete(existing);

            // The settings and the page both point at the stored copy, not at the picked source
            // file.
            _userSettings.ReportLogoPath = destPath;
            ReportLogoPath = destPath;
        }
        catch (Exception ex)
        {
            // On failure the stored path keeps its previous value, and the page shows it again in
            // place of the picked file; the pending selection is still cleared by the caller.
            _logger.LogError(ex, "Failed to copy report logo to storage.");
            ReportLogoPath = _userSettings.ReportLogoPath ?? string.Empty;
        }
    }

    [RelayCommand]
    private void SelectReportLogo()
    {
        // A null path means the picker was cancelled, and any pending change is kept.
        var path = _filePickerService.PickFile("Image Files|*.png;*.jpg;*.jpeg;*.bmp;*.gif");
        if (path == null) return;

        // The pick only previews the file; nothing is copied until WriteUserReportSettings runs.
        _pendingLogoSourcePath = path;
        ReportLogoPath = path;
        OnPropertyChanged(nameof(ReportLogoPath));
    }

    [RelayCommand]
    private void ClearReportLogo()
    {
        // An empty string marks a pending clear, as opposed to null, which means no pending
        // change.
        _pendingLogoSourcePath = string.Empty;
        ReportLogoPath = string.Empty;
    }
}
