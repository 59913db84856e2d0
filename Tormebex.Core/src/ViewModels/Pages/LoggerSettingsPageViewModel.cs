/*
 * Reads the device's logger settings when the page loads and writes edited settings back, pushing
 * whatever settings the device returns into a LogSettingsWidgetViewModel. The widget is built once
 * in the constructor from the ModelInfo and DeviceInfo held in the CommunicationStore. A read or
 * write sets IsUpdatingSettings for its whole run and waits LoadingDefaultDelayMs before sending.
 * If no response arrives, the reply cannot be parsed, or its code is not Ok, the widget keeps its
 * previous values.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Tormebex.Core.Helpers;
using Tormebex.Core.Stores;
using Tormebex.Core.ViewModels.Widgets;
using Tormebex.Protocol;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using Tormebex.Protocol.Data.Datalog;
using Microsoft.Extensions.Logging;
using System.ComponentModel;


namespace Tormebex.Core.ViewModels.Pages
{
  public partial class LoggerSettingsPageViewModel : PageViewModel
  {
    private readonly ILogger<LoggerSettingsPageViewModel> _logger;
    private readonly CommunicationHelper _communicationHelper;
    private readonly CommunicationStore _communicationStore;

    [ObservableProperty]
    private bool _isUpdatingSettings;

    [ObservableProperty]
    private LogSettingsWidgetViewModel _settingsWidget;


    public LoggerSettingsPageViewModel(ILogger<LoggerSettingsPageViewModel> logger,
                                      CommunicationHelper communicationHelper,
                                      CommunicationStore communicationStore)
    {
      _logger = logger;
      _communicationHelper = communicationHelper;
      _communicationStore = communicationStore;
      _settingsWidget = new LogSettingsWidgetViewModel(_communicationStore.ModelInfo, _communicationStore.DeviceInfo);
      // Without this handler the write command's CanExecute would keep the value computed at
      // start; a change of the widget's HasErrors makes the command re-query
      // CanWriteLoggerSettings.
      _settingsWidget.PropertyChanged += OnSettingsWidgetPropertyChanged;
    }


    private void OnSettingsWidgetPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == nameof(LogSettingsWidgetViewModel.HasErrors))
      {
        WriteLoggerSettingsCommand.NotifyCanExecuteChanged();
      }
    }


    protected override async Task PageLoaded()
    {
      await ReadLoggerSettings();
    }



    private async Task ReadLoggerSettings()
    {
      IsUpdatingSettings = true;
      
      await Task.Delay(LoadingDefaultDelayMs);

      // A null result means the read failed at some step, so the widget is left untouched.
      LogSettings? settings = await SendAndParseReadLoggerSettingsCmd();
      if (settings != null) UpdateLoggerSettings(settings);

      IsUpdatingSettings = false;
    }

    /// <summary>
    /// Returns settings only when TrySendAsync gives a response, TryParseResponse yields an object,
    /// and its code is Ok. Every other outcome returns null without logging here.
    /// </summary>
    private async Task<LogSettings?> SendAndParseReadLoggerSettingsCmd()
    {
      var response = await _communicationHelper.TrySendAsync(new ReadLoggerSettingsRequest());
      if (response == null)
      {
        return null;
      }

      var (readSettingsResponse, code) = _communicationHelper.TryParseResponse<ReadLoggerSettingsResponse>(response);
      if (readSettingsResponse == null) return null;

      if (code != ResponseCode.Ok)
      {
        return null;
      }

      return readSettingsResponse.Settings;
    }


    [RelayCommand(CanExecute = nameof(CanWriteLoggerSettings))]
    private async Task WriteLoggerSettings()
    {
      // When the widget cannot build settings, nothing is sent and IsUpdatingSettings is never
      // raised.
      LogSettings? newSettings = SettingsWidget.GetCurrentSettings();
      if (newSettings == null) return;

      IsUpdatingSettings = true;
      
      await Task.Delay(LoadingDefaultDelayMs);

      LogSettings? settings = await SendAndParseWriteLoggerSettingsCmd(newSettings);
      // The widget is refreshed from the settings in the device's reply rather than from
      // newSettings, so it shows what the device reports after the write.
      if (settings != null) UpdateLoggerSettings(settings);

      IsUpdatingSettings = false;
    }

    private bool CanWriteLoggerSettings()
    {
      // Both checks must pass for the write command to be enabled.
      return !SettingsWidget.HasErrors && !SettingsWidget.HasNullData;
    }

    /// <summary>
    /// Mirrors the read path: null for no response, an unparsable reply or a non-Ok code, otherwise
    /// the settings echoed in the reply.
    /// </summary>
    private async Task<LogSettings?> SendAndParseWriteLoggerSettingsCmd(LogSettings newSettings)
    {
      var response = await _communicationHelper.TrySendAsync(new WriteLoggerSettingsRequest(newSettings));
      if (response == null)
      {
        return null;
      }

      var (writeSettingsResponse, code) = _communicationHelper.TryParseResponse<WriteLoggerSettingsResponse>(response);
      if (writeSettingsResponse == null) return null;

      if (code != ResponseCode.Ok)
      {
        return null;
      }

      return writeSettingsResponse.Settings;
    }

    private void UpdateLoggerSettings(LogSettings settings)
    {
      SettingsWidget.Update(settings);
    }
  }
}
