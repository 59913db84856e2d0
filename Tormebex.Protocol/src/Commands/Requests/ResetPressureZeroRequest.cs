/*
 * Describes the ResetPressureZero command, which carries no payload, so GetDataBytes returns an
 * empty array.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ResetPressureZeroRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ResetPressureZero;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
