/*
 * Describes the ReadTrueSensorType command, which carries no payload, so GetDataBytes returns an
 * empty array.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadTrueSensorTypeRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadTrueSensorType;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
