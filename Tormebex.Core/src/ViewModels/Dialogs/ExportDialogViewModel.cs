using System.Diagnostics;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Tormebex.Localization;

namespace Tormebex.Core.ViewModels.Dialogs;

/// <summary>
/// The part the two export dialogs share: build the reports of the logs to export, hand each to
/// the export service, then show success with the export folder or the failure that matches the
/// exception. The captions come from the strings under the dialog's own prefix.
/// </summary>
public abstract partial class ExportDialogViewModel<TReport> : DialogViewModel
{
    private readonly string _stringsPrefix;

    [ObservableProperty]
    private bool _isExporting;

    [ObservableProperty]
    private string _exportingCaption = string.Empty;

    [ObservableProperty]
    private bool _isExportSucceeded;

    [ObservableProperty]
    private string _exportSuccessMessage = string.Empty;

    [ObservableProperty]
    private string _exportDirectoryPath = string.Empty;

    [ObservableProperty]
    private bool _isExportFailed;

    [ObservableProperty]
    private string _exportFailureMessage = string.Empty;

    protected ExportDialogViewModel(string stringsPrefix)
    {
        _stringsPrefix = stringsPrefix;
    }

    /// <summary>
    /// The reports of the logs to export, or null when they could not be built; the failure is
    /// then already shown.
    /// </summary>
    protected abstract Task<IReadOnlyList<TReport>?> BuildReports();

    protected abstract string GetExportDirectoryPath();

    protected abstract string ExportToPdf(TReport report);

    protected abstract string ExportToExcel(TReport report);

    protected abstract string ExportToCsv(TReport report);

    [RelayCommand]
    private Task ExportPdf() => Export(ExportToPdf, "ExportingToPdf");

    [RelayCommand]
    private Task ExportExcel() => Export(ExportToExcel, "ExportingToExcel");

    [RelayCommand]
    private Task ExportCsv() => Export(ExportToCsv, "ExportingToCsv");

    /// <summary>
    /// Back to the export options after a success or a failure.
    /// </summary>
    [RelayCommand]
    private void ReturnToMenu()
    {
        IsExportSucceeded = false;
        IsExportFailed = false;
        ExportFailureMessage = string.Empty;
    }

    [RelayCommand]
    private void OpenExportFolder()
    {
        Process.Start(new ProcessStartInfo(ExportDirectoryPath) { UseShellExecute = true });
    }

    protected void ShowFailure(string message)
    {
        ExportFailureMessage = message;
        IsExportFailed = true;
    }

    private async Task Export(Func<TReport, string> export, string exportingCaptionName)
    {
        ReturnToMenu();
        IsExporting = true;

        try
        {
            var reports = await BuildReports();
            if (reports == null)
            {
                return;
            }

            ExportingCaption = LocalizationManager.Strings[$"{_stringsPrefix}.{exportingCaptionName}.Caption"];
            await Task.Run(() =>
            {
                foreach (var report in reports)
                {
                    export(report);
                }
            });

            ExportDirectoryPath = GetExportDirectoryPath();
            ExportSuccessMessage = string.Format(LocalizationManager.Strings[$"{_stringsPrefix}.ExportSuccess.Message"], ExportDirectoryPath);
            IsExportSucceeded = true;
        }
        catch (IOException ex)
        {
            ShowFailure(string.Format(LocalizationManager.Strings[$"{_stringsPrefix}.ExportFailed.IOException"], ex.Message));
        }
        catch (InvalidOperationException ex)
        {
            ShowFailure(string.Format(LocalizationManager.Strings[$"{_stringsPrefix}.ExportFailed.InvalidOperation"], ex.Message));
        }
        catch (Exception ex)
        {
            ShowFailure(string.Format(LocalizationManager.Strings[$"{_stringsPrefix}.ExportFailed.Exception"], ex.Message));
        }
        finally
        {
            IsExporting = false;
        }
    }
}
