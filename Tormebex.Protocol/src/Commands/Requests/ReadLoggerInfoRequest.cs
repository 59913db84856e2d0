/*
 * Describes the ReadLoggerInfo command, which has no data bytes and sends only its command number.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadLoggerInfoRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadLoggerInfo;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
