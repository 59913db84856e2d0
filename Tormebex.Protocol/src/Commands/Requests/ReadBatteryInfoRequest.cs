/*
 * Asks for CommandNumber.ReadBatteryInfo with an empty payload. GetDataBytes reuses the shared
 * zero-length array on each call.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadBatteryInfoRequest : ICommandRequest
    {
        // Public interface

        public CommandNumber CommandNumber => CommandNumber.ReadBatteryInfo;

        public byte[] GetDataBytes()
        {
            return Array.Empty<byte>();
        }
    }
}
