/*
 * Describes the ReadUnlinearizedPressure command, which has no data bytes and sends only its
 * command number.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadUnlinearizedPressureRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadUnlinearizedPressure;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
