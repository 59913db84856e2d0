/*
 * Describes the ReadTemperatureUnit command, which carries no payload, so GetDataBytes returns an
 * empty array.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadTemperatureUnitRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadTemperatureUnit;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
