/*
 * Describes the ReadTrueSensorLimits command, which has no data bytes and sends only its command
 * number.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadTrueSensorLimitsRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadTrueSensorLimits;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
