/*
 * Wraps the device communication link so that failed requests and unparseable or error replies
 * come back as null or an error code instead of exceptions. TrySendAsync sends the request.
 * TrySendAndParseAsync chains that send with TryParseResponse, which fills a response object from
 * the reply's data bytes. Send failures and parse exceptions write a localized message into the
 * shared CommunicationStore.FailureMessage. A later failure replaces the text of an earlier one,
 * and none of these methods clear it on success.
 */
using Tormebex.Communication;
using Tormebex.Core.Stores;
using Tormebex.Localization;
using Tormebex.Protocol;
using Tormebex.Protocol.Commands;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Tormebex.Core.Helpers
{
    public class CommunicationHelper
    {
        private readonly ILogger<CommunicationHelper> _logger;
        private readonly ICommunicationLink _communicationLink;
        private readonly CommunicationStore _communicationStore;

        public CommunicationHelper(ILogger<CommunicationHelper> logger, ICommunicationLink communicationLink, 
            CommunicationStore communicationStore)
        {
            _logger = logger;
            _communicationLink = communicationLink;
            _communicationStore = communicationStore;
        }

        /// <summary>
        /// Any exception from SendAsync is caught here, so callers only need to test for null.
        /// ObjectDisposedException derives from InvalidOperationException and therefore takes the
        /// InvalidOperation arm.
        /// </summary>
        public async Task<Command?> TrySendAsync(ICommandRequest request)
        {
            try
            {
                return await _communicationLink.SendAsync(request);
            }
            catch (Exception ex)
            {
                var (exceptionReason, exceptionMessage) = ex switch
                {
                    TimeoutException => ("Response timed out",
                        LocalizationManager.Strings["CommunicationHelper.CommandFailed.Timeout"]),
                    InvalidOperationException => ("Could not send command to device",
                        LocalizationManager.Strings["CommunicationHelper.CommandFailed.InvalidOperation"]),
                    ArgumentNullException => ("Invalid request",
                        LocalizationManager.Strings["CommunicationHelper.CommandFailed.ArgumentNull"]),
                    _ => ("Unknown exception",
                        string.Format(LocalizationManager.Strings["CommunicationHelper.CommandFailed.Exception"], ex.Message))
                };

                // The log gets the fixed English reason and the raw exception message, while the
                // user-facing store gets the localized text chosen above.
                _logger.LogError("Failed to receive response from device!\t" +
                    "{ExceptionReason}: {ExceptionMessage}\t", exceptionReason, ex.Message);
                _communicationStore.FailureMessage = exceptionMessage;
                return null;
            }
        }

        /// <summary>
        /// Sends the request and parses the reply; null when the send fails, the reply cannot be
        /// parsed or the device answers with an error code.
        /// </summary>
        public async Task<TResponse?> TrySendAndParseAsync<TResponse>(ICommandRequest request)
            where TResponse : class, ICommandResponse, new()
        {
            var responseCommand = await TrySendAsync(request);
            if (responseCommand is null) return null;

            // A parse exception also yields CommunicationProblem, so any result other than Ok,
            // whatever its cause, is turned into null below.
            var (response, responseCode) = TryParseResponse<TResponse>(responseCommand);
            return responseCode == ResponseCode.Ok ? response : null;
        }

        /// <summary>
        /// The new() constraint lets this overload create an empty response to fill. It then hands
        /// off to the overload that takes an existing instance.
        /// </summary>
        public (TResponse commandResponse, ResponseCode responseCode) TryParseResponse<TResponse>(Command response)
            where TResponse : ICommandResponse, new()
        {
            var parsedResponse = new TResponse();
            return TryParseResponse(parsedResponse, response);
        }
        /// <summary>
        /// On success, the caller's instance is returned after being filled in place. On a device
        /// error or exception, default is returned, which is null for reference types.
        /// </summary>
        public (TResponse commandResponse, ResponseCode responseCode) TryParseResponse<TResponse>(
            TResponse parsedResponse, Command response)
            where TResponse : ICommandResponse
        {
            try
            {
                if (!response.HasResponseError)
                {
                    // Parsing always starts at offset 0 of the reply data.
                    parsedResponse.ParseFromDataBytes(response.Data, 0);
                    return (parsedResponse, ResponseCode.Ok);
                }

                // A reply flagged as an error but carrying no code is reported as
                // CommunicationProblem. An error reply is only logged here and does not touch
                // FailureMessage.
                ResponseCode responseCode = response.ResponseCode.HasValue ? (ResponseCode)response.ResponseCode.Value
                    : ResponseCode.CommunicationProblem;
                _logger.LogError("Received response with error!\t" +
                    "Response code: {ResponseCode}\t" +
                    "Command Number: {CommandNumber}", responseCode, parsedResponse.CommandNumber);
                return (default, responseCode);
            }
            catch (Exception ex)
            {
                _logger.LogError("Failed to parse response!\t" +
                    "Exception: {ExceptionMessage}\t", ex.Message);
                _communicationStore.FailureMessage = string.Format(LocalizationManager.Strings["CommunicationHelper.ParseFailed.Exception"], ex.Message);
                // Exceptions thrown by ParseFromDataBytes end up here and are reported as
                // CommunicationProblem.
                return (default, ResponseCode.CommunicationProblem);
            }
        }
    }
}
