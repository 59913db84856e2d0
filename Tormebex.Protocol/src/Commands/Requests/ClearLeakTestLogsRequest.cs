/*
 * Sends CommandNumber.ClearLeakTestLogs with no data. GetDataBytes returns the shared empty array
 * instead of a new one.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ClearLeakTestLogsRequest : ICommandRequest
    {
        // Public interface
        public CommandNumber CommandNumber => CommandNumber.ClearLeakTestLogs;

        public byte[] GetDataBytes()
        {
            return Array.Empty<byte>();
        }
    }
}
