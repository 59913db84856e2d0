/*
 * Describes the ReadPressureLinearization command, which has no data bytes and sends only its
 * command number.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadPressureLinearizationRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadPressureLinearization;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
