/*
 * Describes the ReadPressureAndTemperature command, which carries no payload, so GetDataBytes
 * returns an empty array.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadPressureAndTemperatureRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadPressureAndTemperature;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
