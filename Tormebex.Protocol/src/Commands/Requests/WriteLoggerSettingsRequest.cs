/*
 * Builds the WriteLoggerSettings request, whose entire payload is LogSettings.ToBytes with no log
 * number in front. The settings object is fixed at construction.
 */
using Tormebex.Protocol.Data.Datalog;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteLoggerSettingsRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteLoggerSettings;
        public LogSettings Settings { get; private set; }

        public WriteLoggerSettingsRequest(LogSettings settings)
        {
            Settings = settings;
        }

        public byte[] GetDataBytes()
        {
            return Settings.ToBytes();
        }
    }
}
