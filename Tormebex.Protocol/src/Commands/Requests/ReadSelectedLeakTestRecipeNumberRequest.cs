/*
 * Describes the ReadSelectedLeakTestRecipeNumber command, which carries no payload, so
 * GetDataBytes returns an empty array.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadSelectedLeakTestRecipeNumberRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadSelectedLeakTestRecipeNumber;
        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
