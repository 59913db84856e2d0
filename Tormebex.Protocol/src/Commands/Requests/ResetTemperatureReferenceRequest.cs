/*
 * Describes the ResetTemperatureReference command, which has no data bytes and sends only its
 * command number.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ResetTemperatureReferenceRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ResetTemperatureReference;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
