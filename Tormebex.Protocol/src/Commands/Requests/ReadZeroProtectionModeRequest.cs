/*
 * Describes the ReadZeroProtectionMode command, which has no data bytes and sends only its command
 * number.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadZeroProtectionModeRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadZeroProtectionMode;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
