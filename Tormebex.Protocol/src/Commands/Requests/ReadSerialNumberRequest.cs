/*
 * Describes the ReadSerialNumber command, which sends no payload, only its command number.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadSerialNumberRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadSerialNumber;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
