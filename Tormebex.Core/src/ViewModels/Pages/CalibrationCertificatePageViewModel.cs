/*
 * Reads and edits a device's calibration certificate code, link and date. When the page loads, it
 * sends a read request through the communication helper, parses the reply and copies the
 * certificate info into the bound properties. The write command builds a request from those
 * properties and sends it. On success it refreshes the properties from the device's reply and
 * saves that reply in the shared communication store. Both flows keep the busy flag raised for
 * their whole run and wait LoadingDefaultDelayMs before sending. A missing reply, an unparsed
 * reply or a non-success code changes nothing.
 */
using Tormebex.Core.Services;
using Tormebex.Core.ViewModels.Windows;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Tormebex.Core.Helpers;
using Tormebex.Core.Stores;
using CommunityToolkit.Mvvm.ComponentModel;
using Tormebex.Protocol;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.Rtc;

namespace Tormebex.Core.ViewModels.Pages;

public partial class CalibrationCertificatePageViewModel : PageViewModel
{
    #region Services

    private readonly ILogger<CalibrationCertificatePageViewModel> _logger;
    private readonly IPageNavigationService<CommunicationWindowViewModel> _navigationService;
    private readonly CommunicationHelper _communicationHelper;
    private readonly CommunicationStore _communicationStore;

    #endregion

    public CalibrationCertificatePageViewModel(
        ILogger<CalibrationCertificatePageViewModel> logger,
        IPageNavigationService<CommunicationWindowViewModel> navigationService,
        CommunicationHelper communicationHelper,
        CommunicationStore communicationStore)
    {
        _logger = logger;
        _navigationService = navigationService;
        _communicationHelper = communicationHelper;
        _communicationStore = communicationStore;
    }

    #region Event handlers

    protected override async Task PageLoaded()
    {
        await ReadCertificateInfo();
    }

    #endregion

    #region Properties

    [ObservableProperty] private string _certificateCode = string.Empty;
    [ObservableProperty] private string _certificateLink = string.Empty;
    [ObservableProperty] private DateTime? _certificateDate;

    /// <summary>
    /// True from the start of a read or write until its reply has been handled.
    /// </summary>
    [ObservableProperty] private bool _isUpdatingCalibrationCertificateInfo = false;

    #endregion

    private async Task ReadCertificateInfo()
    {
        IsUpdatingCalibrationCertificateInfo = true;
        // The flag is set before this wait, so the busy state shows for at least
        // LoadingDefaultDelayMs before any request goes out.
        await Task.Delay(LoadingDefaultDelayMs);

        var certificateInfo = await SendAndParseReadCalibrationInfoCmd();
        if (certificateInfo != null) UpdateCertificateInfo(certificateInfo);

        IsUpdatingCalibrationCertificateInfo = false;
    }

    [RelayCommand]
    private async Task WriteCalibrationCertificateInfo()
    {
        // The fields are captured before the busy flag and the wait, so edits made during the wait
        // are not part of the request.
        var inputtedInfo = GetInputtedCertificateInfo();

        IsUpdatingCalibrationCertificateInfo = true;
        await Task.Delay(LoadingDefaultDelayMs);

        var certificateInfo = await SendAndParseWriteCalibrationInfoCmd(inputtedInfo);
        if (certificateInfo != null)
        {
            UpdateCertificateInfo(certificateInfo);
            // The store gets the info the device sent back, not the user's input. After a failed
            // write, the fields keep the user's edits and the store keeps its old value.
            _communicationStore.CalibrationInfo = certificateInfo;
        }

        IsUpdatingCalibrationCertificateInfo = false;
    }


    private async Task<CalibrationCertificateInformation?> SendAndParseReadCalibrationInfoCmd()
    {
        Command? responseCommand =
            await _communicationHelper.TrySendAsync(new ReadCalibrationCertificateInfoRequest());

        if (responseCommand is null) return null;

        // The parsed body and the response code are checked separately. A reply that parses but
        // carries a non-success code is still treated as failure.
        var (response, responseCode) =
            _communicationHelper.TryParseResponse<ReadCalibrationCertificateInfoResponse>(
                responseCommand);

        if (response is null) return null;
        // For example, a parsed reply with any code other than Success yields null, so
        // ReadCertificateInfo leaves the fields as they were.
        if (responseCode != ResponseCode.Success) return null;

        return response.CertificateInfo;
    }
    
    private async Task<CalibrationCertificateInformation?> SendAndParseWriteCalibrationInfoCmd(
        CalibrationCertificateInformation newCertificateInfo)
    {
        Command? responseCommand =
            await _communicationHelper.TrySendAsync(
                new WriteCalibrationCertificateInfoRequest(newCertificateInfo));

        if (responseCommand is null) return null;

        var (response, responseCode) =
            _communicationHelper.TryParseResponse<WriteCalibrationCertificateInfoResponse>(
                responseCommand);

        if (response is null) return null;
        if (responseCode != ResponseCode.Success) return null;

        return response.CertificateInfo;
    }

    /// <summary>
    /// A cleared date picker (null) is sent as RtcDate.NullDate. Any other value goes through
    /// RtcDate.FromDateTime.
    /// </summary>
    private CalibrationCertificateInformation GetInputtedCertificateInfo()
    {
        return new CalibrationCertificateInformation()
        {
            CertificateCode = CertificateCode,
            CertificateLink = CertificateLink,
            CertificateRtcDate = CertificateDate is null ? RtcDate.NullDate : RtcDate.FromDateTime(CertificateDate.Value),
        };
    }

    private void UpdateCertificateInfo(CalibrationCertificateInformation certificateInfo)
    {
        CertificateCode = certificateInfo.CertificateCode;
        CertificateLink = certificateInfo.CertificateLink;
        CertificateDate = certificateInfo.CertificateRtcDate.ToDateTime();
    }
}
