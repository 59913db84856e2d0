/*
 * Stands for CommandNumber.ClearLogs with no payload. GetDataBytes hands back the shared empty
 * array on each call.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ClearLogsRequest : ICommandRequest
    {
        // Public interface
        public CommandNumber CommandNumber => CommandNumber.ClearLogs;

        public byte[] GetDataBytes()
        {
            return Array.Empty<byte>();
        }
    }
}
