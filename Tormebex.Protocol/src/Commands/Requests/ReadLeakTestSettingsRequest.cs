/*
 * Describes the ReadLeakTestSettings command, which carries no payload, so GetDataBytes returns
 * the shared empty array.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadLeakTestSettingsRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadLeakTestSettings;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
