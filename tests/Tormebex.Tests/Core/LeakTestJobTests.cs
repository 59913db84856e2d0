/*
 * Drives each leak-test job through the real page, widget and dialog view models of a TestApp
 * connected to a SimulatedDevice. A test opens a page and waits for its loading flag to drop. It
 * then edits fields or runs commands, and checks both what the device now holds and what the view
 * models show. Dialogs are answered from the queue on TestApp.Dialogs, and exports are read back
 * from TestApp.LeakTestLogExport. All view models are app singletons, so a page opened twice in
 * one test keeps its state.
 */
using Tormebex.Core.ViewModels.Dialogs;
using Tormebex.Core.ViewModels.Pages;
using Tormebex.Core.ViewModels.Widgets;
using Tormebex.Localization;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.LeakTest;
using Tormebex.Protocol.Data.Rtc;
using Tormebex.Protocol.Data.Units;
using Tormebex.Stubs.Device;

namespace Tormebex.Tests.Core;

/// <summary>
/// The leak-test jobs through the program's own view models against the device stand-in, whose
/// factory state holds recipe 1 ("VALVE-A", selected) and one finished leak-test log.
/// </summary>
public class LeakTestJobTests
{
    /// <summary>
    /// Connects on the device's default port, so CommunicationStore already holds the device and
    /// model information before any page loads; the caller disposes the returned app.
    /// </summary>
    private static async Task<(SimulatedDevice, TestApp)> ConnectAsync(DeviceModel model = DeviceModel.DPI110)
    {
        var device = new SimulatedDevice(model);
        var app = new TestApp(device, new SimulatedDevicePortLister(device));
        await app.ConnectAsync(SimulatedDevice.DefaultPortName);
        return (device, app);
    }

    private static LeakTestSettings Settings(int runTime, PressureUnit pressureUnit, TimeUnit timeUnit, sbyte precision, float maximum) =>
        new() { RunTimeInSeconds = runTime, LeakPressureUnit = pressureUnit, LeakTimeUnit = timeUnit, LeakRatePrecision = precision, MaximumLeakRate = maximum };

    private static (int?, PressureUnit?, TimeUnit?, int?, float?) Shown(LeakTestSettingsWidgetViewModel w) =>
        (w.RunTimeInSeconds, w.LeakRatePressureUnit, w.LeakRateTimeUnit, w.LeakRateResolutionDigits, w.MaximumAcceptedLeakRate);

    /// <summary>
    /// Settings, Shown and Held all use the order run time, pressure unit, time unit, precision,
    /// maximum, so one expected tuple can check the widget and the device alike; the signed
    /// precision widens to int here.
    /// </summary>
    private static (int, PressureUnit, TimeUnit, int, float) Held(LeakTestSettings s) =>
        (s.RunTimeInSeconds, s.LeakPressureUnit, s.LeakTimeUnit, s.LeakRatePrecision, s.MaximumLeakRate);

    private static void Edit(LeakTestSettingsWidgetViewModel w, LeakTestSettings s)
    {
        w.RunTimeInSeconds = s.RunTimeInSeconds;
        w.LeakRatePressureUnit = s.LeakPressureUnit;
        w.LeakRateTimeUnit = s.LeakTimeUnit;
        w.LeakRateResolutionDigits = s.LeakRatePrecision;
        w.MaximumAcceptedLeakRate = s.MaximumLeakRate;
    }

    [Fact]
    public async Task EditActiveLeakTestSettings()
    {
        var (device, app) = await ConnectAsync();
        using var _ = app;

        // The page loads when it becomes active; the factory values are 60 s, bar per minute, 3
        // digits and a 0.05 maximum.
        var page = await app.OpenPageAsync<LeakTestSettingsPageViewModel>(p => !p.IsUpdatingSettings);
        Assert.True(page.IsLeakTestRecipeSelected);
        Assert.Equal("VALVE-A", page.SelectedLeakTestRecipeTag);
        Assert.Equal((60, PressureUnit.bar, TimeUnit.minute, 3, 0.05f), Shown(page.TestSettingsWidget));

        // Every field gets a new value, so a write that dropped any one of them would fail the
        // next two asserts.
        Edit(page.TestSettingsWidget, Settings(120, PressureUnit.mbar, TimeUnit.hour, 1, 2.5f));
        await page.WriteLeakTestSettingsCommand.ExecuteAsync(null);
        Assert.Equal((120, PressureUnit.mbar, TimeUnit.hour, 1, 2.5f), Held(device.LeakTestSettings));
        Assert.Equal((120, PressureUnit.mbar, TimeUnit.hour, 1, 2.5f), Shown(page.TestSettingsWidget));
        Assert.False(page.IsUpdatingSettings);

        // 100,000 s is above the accepted run time: setting it adds the localized ValueHigh
        // message to that property's errors and disables the write command.
        page.TestSettingsWidget.RunTimeInSeconds = 100_000;
        Assert.Contains(LocalizationManager.Strings["LeakTestSettings.RunTime.ValueHigh.ErrorMessage"],
            page.TestSettingsWidget.GetErrors(nameof(LeakTestSettingsWidgetViewModel.RunTimeInSeconds)).Cast<string>());
        Assert.False(page.WriteLeakTestSettingsCommand.CanExecute(null));
    }

    [Fact]
    public async Task ListRecipesAndWriteOneIntoAnEmptySlot()
    {
        // This model holds 20 recipes.
        var (device, app) = await ConnectAsync(DeviceModel.DPI110E2);
        using var _ = app;

        var page = await app.OpenPageAsync<LeakTestRecipesPageViewModel>(p => !p.IsLoadingLeakTestRecipes);
        // DPI110E2 gives 20 rows; row 0 is the factory recipe, Selected, with its settings loaded
        // into the row's own widget.
        Assert.Equal(20, page.LeakTestRecipes.Count);
        Assert.Equal(("VALVE-A", LeakTestRecipeStatus.Selected), (page.LeakTestRecipes[0].Tag, page.LeakTestRecipes[0].Status));
        Assert.Equal((60, PressureUnit.bar, TimeUnit.minute, 3, 0.05f), Shown(page.LeakTestRecipes[0].EditableSettings));

        var row = page.LeakTestRecipes[12];
        // Index 12 is empty on the device and shown as Discarded.
        Assert.Equal(LeakTestRecipeStatus.Discarded, row.Status);
        Edit(row.EditableSettings, Settings(300, PressureUnit.psi, TimeUnit.second, 4, 0.002f));
        row.EditableTag = "PUMP-C";
        row.EditableObservation = "Return line";
        await row.WriteLeakTestRecipeCommand.ExecuteAsync(null);

        var held = device.Recipes[12];
        // The device stores the written recipe as Configured while the row reports Saved, because
        // the view uses its own status names.
        Assert.Equal((LeakTestRecipeStatus.Configured, "PUMP-C", "Return line"), (held.Status, held.Tag, held.Observation));
        Assert.Equal((300, PressureUnit.psi, TimeUnit.second, 4, 0.002f), Held(held.Settings));
        Assert.Equal((LeakTestRecipeStatus.Saved, "PUMP-C", "Return line"), (row.Status, row.Tag, row.Observation));
        Assert.Equal((300, PressureUnit.psi, TimeUnit.second, 4, 0.002f), Shown(row.EditableSettings));
    }

    [Fact]
    public async Task SelectARecipeThenUnselectItThroughItsDialog()
    {
        var (device, app) = await ConnectAsync();
        using var _ = app;
        device.Recipes[1] = new LeakTestRecipe
        {
            Status = LeakTestRecipeStatus.Configured, Settings = Settings(30, PressureUnit.kPa, TimeUnit.minute, 2, 1f), Tag = "PUMP-B",
        };
        // Loading the settings page here makes it hold recipe 1's tag, which it must drop after it
        // reloads at the end of the test.
        await app.OpenPageAsync<LeakTestSettingsPageViewModel>(p => !p.IsUpdatingSettings);

        var page = await app.OpenPageAsync<LeakTestRecipesPageViewModel>(p => !p.IsLoadingLeakTestRecipes);
        var (first, second) = (page.LeakTestRecipes[0], page.LeakTestRecipes[1]);
        // Selecting the second row makes the device select recipe number 2, counted from one, and
        // copy that recipe's settings into the active settings; the page then refreshes its rows,
        // so the test waits for that before checking statuses.
        await second.SelectLeakTestRecipeCommand.ExecuteAsync(null);
        await TestApp.WaitUntil(() => !page.IsUpdatingLeakTestRecipesView);
        Assert.Equal(2, device.SelectedRecipeNumber);
        Assert.Equal((LeakTestRecipeStatus.Saved, LeakTestRecipeStatus.Selected), (first.Status, second.Status));
        Assert.Equal((30, PressureUnit.kPa, TimeUnit.minute, 2, 1f), Held(device.LeakTestSettings));

        // The queued true confirms the unselect dialog; 0 then means no recipe is selected, and
        // both rows return to Saved.
        app.Dialogs.Answers.Enqueue(true);
        await page.OpenUnselectLeakTestRecipeDialogCommand.ExecuteAsync(null);
        Assert.IsType<UnselectLeakTestRecipeDialogViewModel>(app.Dialogs.Shown.Single());
        Assert.Equal(0, device.SelectedRecipeNumber);
        Assert.Equal((LeakTestRecipeStatus.Saved, LeakTestRecipeStatus.Saved), (first.Status, second.Status));

        // The settings page, loaded earlier with recipe 1's tag, then shows no recipe.
        var settingsPage = await app.OpenPageAsync<LeakTestSettingsPageViewModel>(p => !p.IsUpdatingSettings);
        Assert.Equal((false, ""), (settingsPage.IsLeakTestRecipeSelected, settingsPage.SelectedLeakTestRecipeTag));
    }

    [Fact]
    public async Task ClearOneRecipeThenAllThroughTheDialog()
    {
        var (device, app) = await ConnectAsync();
        using var _ = app;
        device.Recipes[3] = new LeakTestRecipe
        {
            Status = LeakTestRecipeStatus.Configured, Settings = Settings(30, PressureUnit.bar, TimeUnit.minute, 2, 1f), Tag = "PUMP-D",
        };

        var page = await app.OpenPageAsync<LeakTestRecipesPageViewModel>(p => !p.IsLoadingLeakTestRecipes);
        // Clearing one row blanks its device slot and empties the row.
        await page.LeakTestRecipes[3].ClearLeakTestRecipeCommand.ExecuteAsync(null);
        Assert.Equal(LeakTestRecipeStatus.Blank, device.Recipes[3].Status);
        Assert.Equal((LeakTestRecipeStatus.Discarded, ""), (page.LeakTestRecipes[3].Status, page.LeakTestRecipes[3].Tag));

        // A false answer cancels, so recipe 1 stays selected and keeps its tag.
        app.Dialogs.Answers.Enqueue(false);
        await page.OpenClearAllLeakTestRecipesDialogCommand.ExecuteAsync(null);
        Assert.Equal((LeakTestRecipeStatus.Selected, (byte)1), (device.Recipes[0].Status, device.SelectedRecipeNumber));
        Assert.Equal("VALVE-A", page.LeakTestRecipes[0].Tag);

        // A true answer blanks every slot and every row and drops the selection to 0.
        app.Dialogs.Answers.Enqueue(true);
        await page.OpenClearAllLeakTestRecipesDialogCommand.ExecuteAsync(null);
        Assert.All(app.Dialogs.Shown, d => Assert.IsType<ClearAllLeakTestRecipesDialogViewModel>(d));
        Assert.All(device.Recipes, r => Assert.Equal(LeakTestRecipeStatus.Blank, r.Status));
        Assert.Equal(0, device.SelectedRecipeNumber);
        Assert.All(page.LeakTestRecipes, r => Assert.Equal((LeakTestRecipeStatus.Discarded, ""), (r.Status, r.Tag)));
    }

    [Fact]
    public async Task ListLeakTestLogsTagOneAndClearAll()
    {
        var (device, app) = await ConnectAsync();
        using var _ = app;

        var page = await app.OpenPageAsync<LeakTestLogsPageViewModel>(p => !p.IsLoadingLeakTestLogs);
        // There is one row per device log slot; slot 1 holds the factory's finished log, with its
        // start time shown as text and the localized Passed caption as its result.
        Assert.Equal(device.LeakTestLogs.Length, page.LeakTestLogs.Count);
        var log = page.LeakTestLogs[0];
        Assert.Equal((LeakTestLogStatus.Finished, "VALVE-A", "J. Silva", "2025-01-13 10:00:00"),
            (log.Status, log.Tag, log.Technician, log.StartDateTime));
        Assert.Equal(LocalizationManager.Strings["LeakTestResult.Passed.Caption"], log.TestResult);
        Assert.True(page.HasExportableLeakTestLogs);

        page.SelectedLeakTestLog = page.LeakTestLogs[1];
        page.SelectedLeakTestLog.EditableTag = "TANK-7";
        page.SelectedLeakTestLog.EditableTechnician = "A. Reis";
        // The write sends the selected row's editable tag and technician; the row then reports
        // AllPreConfigured with the new values.
        await page.WriteLeakTestLogTechAndTagCommand.ExecuteAsync(null);
        Assert.Equal(("TANK-7", "A. Reis"), (device.LeakTestLogs[1].Tag, device.LeakTestLogs[1].Technician));
        Assert.Equal((LeakTestLogStatus.AllPreConfigured, "TANK-7", "A. Reis"),
            (page.LeakTestLogs[1].Status, page.LeakTestLogs[1].Tag, page.LeakTestLogs[1].Technician));

        app.Dialogs.Answers.Enqueue(true);
        await page.OpenClearLeakTestLogsDialogCommand.ExecuteAsync(null);
        Assert.IsType<ClearLeakTestLogsDialogViewModel>(app.Dialogs.Shown.Single());
        Assert.All(device.LeakTestLogs, l => Assert.Equal(LeakTestLogStatus.Blank, l.Status));
        Assert.All(page.LeakTestLogs, l => Assert.Equal((LeakTestLogStatus.Blank, ""), (l.Status, l.Tag)));
        Assert.False(page.HasExportableLeakTestLogs);
    }

    [Fact]
    public async Task TagALeakTestLogAfterAnEarlierOneFailedToLoad()
    {
        var (device, app) = await ConnectAsync();
        using var _ = app;
        // Log 1 cannot be read, so the first row is log 2; the write lands in device index 1,
        // which shows it goes by LogNumber rather than by row position.
        device.UnreadableLogs.Add(1);

        var page = await app.OpenPageAsync<LeakTestLogsPageViewModel>(p => !p.IsLoadingLeakTestLogs);
        page.SelectedLeakTestLog = page.LeakTestLogs[0];
        page.SelectedLeakTestLog.EditableTag = "TANK-9";
        await page.WriteLeakTestLogTechAndTagCommand.ExecuteAsync(null);

        Assert.Equal((2, "TANK-9"), (page.LeakTestLogs[0].LogNumber, page.LeakTestLogs[0].Tag));
        Assert.Equal("TANK-9", device.LeakTestLogs[1].Tag);
    }

    [Fact]
    public async Task ExportOneLeakTestLogAndAllFinishedOnes()
    {
        var (device, app) = await ConnectAsync();
        using var _ = app;
        // With log 2 running and a second finished log in slot 3, export-all can be seen to take
        // only logs 1 and 3.
        device.LeakTestLogs[1].Status = LeakTestLogStatus.Running;
        // Log 3 loses 0.1 bar in 120 s. In mbar per hour with 0 digits, that is a change of -100
        // and a rate of 100 mbar per 2 min, or 3000 per hour, which is above its 1000 maximum.
        device.LeakTestLogs[2] = new LeakTestLog
        {
            Status = LeakTestLogStatus.Finished, BasePressureUnit = PressureUnit.bar, BasePressureUnitPrecision = 3,
            StartRtcDateTime = RtcDateTime.FromDateTime(new DateTime(2025, 1, 14, 8, 0, 0)),
            BaseStartPressure = 5f, BaseEndPressure = 4.9f, TestSettings = Settings(120, PressureUnit.mbar, TimeUnit.hour, 0, 1000f),
            Technician = "M. Costa", Tag = "TANK-9",
        };
        // The device info page keeps the certificate in the store; the reports carry it.
        await app.OpenPageAsync<DeviceInfoPageViewModel>(p => !p.IsLoadingInfo);
        // The dialog is a singleton, so this is the instance the page shows and the one whose
        // export commands the test runs.
        var dialog = app.Get<ExportLeakTestLogDialogViewModel>();

        var page = await app.OpenPageAsync<LeakTestLogsPageViewModel>(p => !p.IsLoadingLeakTestLogs);
        page.SelectedLeakTestLog = page.LeakTestLogs[0];
        await page.ExportLeakTestLogCommand.ExecuteAsync(null);
        Assert.Same(dialog, app.Dialogs.Shown.Single());
        await dialog.ExportPdfCommand.ExecuteAsync(null);
        Assert.True(dialog.IsExportSucceeded, dialog.ExportFailureMessage);

        var report = app.LeakTestLogExport.Exported.Single();
        var info = report.TestInformation;
        // Log 1 goes from 10 to 9.99 bar in 60 s: a change of -0.01 bar and a rate of 0.01 bar per
        // minute, under the 0.05 maximum, so it passes; the end date is the start plus the run
        // time.
        Assert.Equal((1, "VALVE-A", "J. Silva", 60), (info.LogNumber, info.Tag, info.Technician, info.RunTimeInSeconds));
        Assert.Equal((new DateTime(2025, 1, 13, 10, 0, 0), new DateTime(2025, 1, 13, 10, 1, 0)), (info.StartDate, info.EndDate));
        Assert.Equal((10f, 9.99f, -0.01f, 0.01f, 0.05f, true),
            (info.StartPressure, info.EndPressure, info.PressureChange, info.AverageLeakRate, info.MaximumAcceptedLeakRate, info.TestPassed));
        // Captions use the log's base precision of 3 digits, so 0.01 reads 0.010.
        Assert.Equal(("10.000", "9.990", "0.010", "0.050"),
            (info.StartPressureCaption, info.EndPressureCaption, info.AverageLeakRateCaption, info.MaximumAcceptedLeakRateCaption));
        Assert.Equal((device.SerialNumber.ToString(), "CC-2024-0117"),
            (report.DeviceInformation.SerialNumber, report.DeviceInformation.CertificateCode));

        await page.ExportAllLeakTestLogsCommand.ExecuteAsync(null);
        await dialog.ExportCsvCommand.ExecuteAsync(null);
        // Skip(1) leaves out the report from the earlier single-log export.
        var all = app.LeakTestLogExport.Exported.Skip(1).Select(r => r.TestInformation).ToList();
        Assert.Equal([1, 3], all.Select(i => i.LogNumber));
        Assert.Equal(("TANK-9", -100f, 3000f, false), (all[1].Tag, all[1].PressureChange, all[1].AverageLeakRate, all[1].TestPassed));
    }
}
