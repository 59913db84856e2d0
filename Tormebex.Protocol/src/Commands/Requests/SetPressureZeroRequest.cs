/*
 * Describes the SetPressureZero command, which sends no data bytes, only its command number.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class SetPressureZeroRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.SetPressureZero;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
