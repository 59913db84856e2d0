/*
 * Describes the ReadSensorAccuracyClass command, which has no data bytes and sends only its
 * command number.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadSensorAccuracyClassRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadSensorAccuracyClass;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
