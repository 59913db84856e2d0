/*
 * Describes the ReadLoggerSettings command, which carries no payload, so GetDataBytes returns an
 * empty array.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadLoggerSettingsRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadLoggerSettings;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
