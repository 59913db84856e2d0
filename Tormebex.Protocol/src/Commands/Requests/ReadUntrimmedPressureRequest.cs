/*
 * Describes the ReadUntrimmedPressure command, which carries no payload, so GetDataBytes returns
 * an empty array.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadUntrimmedPressureRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadUntrimmedPressure;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
