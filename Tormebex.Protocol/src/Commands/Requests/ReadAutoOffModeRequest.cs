/*
 * Sends CommandNumber.ReadAutoOffMode with no data. GetDataBytes returns the shared empty array,
 * so nothing is allocated.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadAutoOffModeRequest : ICommandRequest
    {
        // Public interface

        public CommandNumber CommandNumber => CommandNumber.ReadAutoOffMode;

        public byte[] GetDataBytes()
        {
            return Array.Empty<byte>();
        }
    }
}
