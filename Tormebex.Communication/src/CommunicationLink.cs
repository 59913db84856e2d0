using Tormebex.Communication.Serial;
using Tormebex.Protocol;
using Tormebex.Protocol.Commands;
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Tormebex.Communication
{
    /// <summary>
    /// Handles logic for transmitting and receiving serial communication data.
    /// CommunicationLink implements Transmit responsibilities on top of the supplied communication service.
    /// </summary>
    public class CommunicationLink : ICommunicationLink
    {
        private readonly ILogger<CommunicationLink> _logger;

        /// <summary>
        /// Maximum wait from the end of the write until the parser reports the data length of the
        /// reply.
        /// </summary>
        private static readonly TimeSpan _timeoutToDataLength = TimeSpan.FromMilliseconds(1250);
        /// <summary>
        /// Set by the parser callback on the serial event thread and read by Transmit to size the
        /// second wait.
        /// </summary>
        private ushort _expectedCommandDataLength;
        private readonly object _sendLock = new();
        private readonly CommandParser _commandParser = new();
        /// <summary>
        /// Both events are auto-reset, so each successful WaitOne consumes the signal; Transmit
        /// resets them before it writes, so a late reply's signal cannot satisfy a later exchange.
        /// </summary>
        private readonly AutoResetEvent _waitToDataLength = new(false);
        private readonly AutoResetEvent _waitToEndOfFrame = new(false);
        /// <summary>
        /// Replaced by each parsed reply; Transmit returns whatever is held here once the
        /// end-of-frame wait succeeds.
        /// </summary>
        private Command _receivedCommandResponse = new();

        /// <summary>
        /// Initializes a new instance of the link and binds communication logic to the communication service.
        /// </summary>
        /// <param name="commService">The communication service to send and receive data with.</param>
        /// <param name="logger">The logger used to report errors.</param>
        public CommunicationLink(ICommunicationService commService, ILogger<CommunicationLink> logger)
        {
            CommunicationService = commService;
            // Incoming bytes arrive on the service's event thread, not on the thread that called
            // Transmit.
            commService.CommunicationDataReceived += ReceiveBytes;

            _commandParser.CommandDataLengthParsed += ReceiveCommandDataLength;
            _commandParser.CommandParsed += ReceiveCommand;

            _logger = logger;
        }

        public ICommunicationService CommunicationService { get; }

        /// <summary>
        /// The end-of-frame wait scales with the announced data length, so it is only valid after
        /// ReceiveCommandDataLength has run.
        /// </summary>
        private TimeSpan CalculateTimeoutToEndOfFrame()
        {
            return TimeSpan.FromMilliseconds(Tormebex.Protocol.Timing.CalculateWaitTimeToEndOfFrame(_expectedCommandDataLength));
        }

        /// <summary>
        /// Reads exactly the count reported by the event and feeds it to the parser. Any failure is
        /// logged and swallowed, so a broken read shows up to the sender only as a timeout.
        /// </summary>
        private void ReceiveBytes(object sender, CommunicationDataReceivedEventArgs e)
        {
            try
            {
                var data = new byte[e.NumBytesReceived];
                CommunicationService.Read(data, 0, e.NumBytesReceived);
                _commandParser.ParseBytes(data);
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, "{MethodName} call error!\t{ExceptionType}: {ExceptionMessage}", nameof(ReceiveBytes), ex.GetType(), ex.Message);
            }
        }

        /// <summary>
        /// The length is stored before Set, so the woken Transmit computes its end-of-frame timeout
        /// from this reply's length.
        /// </summary>
        private void ReceiveCommandDataLength(ushort commandDataLength)
        {
            _expectedCommandDataLength = commandDataLength;
            _waitToDataLength.Set();
        }

        /// <summary>
        /// The command is stored before Set, so Transmit never returns a stale reply after a
        /// successful wait.
        /// </summary>
        private void ReceiveCommand(Command command)
        {
            _receivedCommandResponse = command;
            _waitToEndOfFrame.Set();
        }

        /// <summary>
        /// Sends a command over the communication service and waits for a response from the datalogger.
        /// </summary>
        /// <param name="frame">The command frame to transmit.</param>
        /// <returns>returns a response command from the datalogger.</returns>
        /// <exception cref="TimeoutException">TimeoutException when the datalogger does not respond in time.</exception>
        private Command Transmit(Frame frame)
        {
            // Only one frame may be in flight, because the parser, the two events and the stored
            // reply are shared by every caller.
            lock (_sendLock)
            {
                // Clears any partial frame, and any signal of a late reply, left by an earlier
                // timed-out exchange before the new request is written.
                _commandParser.Reset();
                _waitToDataLength.Reset();
                _waitToEndOfFrame.Reset();

                // Transmit the frame over serial.
                var buffer = frame.ToByteArray();
                CommunicationService.Write(buffer, 0, buffer.Length);

                // Wait to receive command data length or timeout.
                if (!_waitToDataLength.WaitOne(_timeoutToDataLength))
                {
                    throw new TimeoutException("Timeout before receiving data length.");
                }

                // Wait to receive the end of frame field or timeout.
                if (!_waitToEndOfFrame.WaitOne(CalculateTimeoutToEndOfFrame()))
                {
                    throw new TimeoutException("Timeout before receiving end of frame field.");
                }

                // Return the command.
                return _receivedCommandResponse;
            }
        }

        /// <summary>
        /// Blocks the caller for up to the data-length timeout plus the end-of-frame timeout.
        /// </summary>
        public Command Send(ICommandRequest command)
        {
            var commandNumber = command.CommandNumber;
            var commandDataBytes = command.GetDataBytes();
            var commandFrame = new Frame(new Command((byte)commandNumber, commandDataBytes));

            return Transmit(commandFrame);
        }

        public async Task<Command> SendAsync(ICommandRequest command)
        {
            var commandNumber = (byte)command.CommandNumber;
            var commandDataBytes = command.GetDataBytes();
            var commandFrame = new Frame(new Command(commandNumber, commandDataBytes));

            // Runs the blocking Transmit on a pool thread; concurrent calls still queue on the
            // send lock.
            return await Task.Run(() =>
            {
                return Transmit(commandFrame);
            });
        }
    }
}
