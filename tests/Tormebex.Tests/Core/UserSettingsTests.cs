/*
 * Runs the user settings page against UserSettingsDouble and the file system. It covers saving
 * report details with a logo that is picked, kept or cleared. It also covers switching language,
 * which saves at once and reloads the page.
 */
using Tormebex.Core.Models;
using Tormebex.Core.Services;
using Tormebex.Core.ViewModels.Pages;
using Tormebex.Core.ViewModels.Windows;
using Tormebex.Stubs.Device;

namespace Tormebex.Tests.Core;

public class UserSettingsTests
{
    private static TestApp NewApp()
    {
        var device = new SimulatedDevice();
        return new TestApp(device, new SimulatedDevicePortLister(device));
    }

    [Fact]
    public async Task WriteReportSettings_SavesCompanyDepartmentAndACopyOfThePickedLogo()
    {
        // The logo folder lies under LocalApplicationData, which is XDG_DATA_HOME here.
        var home = Directory.CreateTempSubdirectory();
        // The old value is restored in finally, so the process environment is left as it was
        // found.
        var oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", home.FullName);
        try
        {
            using var app = NewApp();
            var page = await app.OpenPageAsync<UserSettingsPageViewModel>(p => p.IsActive);
            var picked = Path.Join(home.FullName, "picked.png");
            File.WriteAllBytes(picked, [1, 2, 3]);
            // The page copies the picked file here, with a fixed name, under the folder that
            // LocalApplicationData maps to.
            var stored = Path.Join(home.FullName, "Tormebex", "ReportLogo", "report_logo.png");

            (page.CompanyName, page.DepartmentName) = ("ACME", "Quality");
            app.FilePicker.PickedPath = picked;
            page.SelectReportLogoCommand.Execute(null);
            await page.WriteUserReportSettingsCommand.ExecuteAsync(null);
            Assert.Equal(("ACME", "Quality", stored), (app.UserSettings.CompanyName, app.UserSettings.DepartmentName, app.UserSettings.ReportLogoPath));
            Assert.Equal([1, 2, 3], File.ReadAllBytes(stored));

            // A null pick leaves the saved logo path in place on both the page and the settings.
            app.FilePicker.PickedPath = null;
            page.SelectReportLogoCommand.Execute(null);
            await page.WriteUserReportSettingsCommand.ExecuteAsync(null);
            Assert.Equal((stored, stored), (page.ReportLogoPath, app.UserSettings.ReportLogoPath));

            // Clearing the logo makes the next save store an empty path.
            page.ClearReportLogoCommand.Execute(null);
            await page.WriteUserReportSettingsCommand.ExecuteAsync(null);
            Assert.Equal("", app.UserSettings.ReportLogoPath);
        }
        finally
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldDataHome);
            home.Delete(true);
        }
    }

    [Fact]
    public async Task ChangingTheLanguage_SavesEachChoiceAndLoadsTheSettingsPageAgain()
    {
        using var app = NewApp();
        app.UserSettings.CompanyName = "ACME";
        var page = await app.OpenPageAsync<UserSettingsPageViewModel>(p => p.IsActive);
        var navigation = app.Get<IPageNavigationService<CommunicationWindowViewModel>>();

        // Each pass first sets an unsaved company name, so its replacement by the saved one shows
        // the language change reloaded the page from the settings.
        foreach (var language in new[] { UserLanguage.English, UserLanguage.BrazilianPortuguese })
        {
            page.CompanyName = "not saved";
            page.UserLanguage = language;

            // Loading again replaces the unsaved entry with the saved one.
            Assert.Equal((language, "ACME", true), (app.UserSettings.Language, page.CompanyName, page.IsActive));
            // The reload happens in place: the same page stays current and active.
            Assert.Same(page, navigation.CurrentPageViewModel);
        }
    }
}
