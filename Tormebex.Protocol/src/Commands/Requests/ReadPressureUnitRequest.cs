/*
 * Describes the ReadPressureUnit command, which sends no data bytes, only its command number.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadPressureUnitRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadPressureUnit;
        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
