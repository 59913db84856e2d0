/*
 * Describes the ReadLockMode command, which sends no data bytes, only its command number.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadLockModeRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadLockMode;

        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
