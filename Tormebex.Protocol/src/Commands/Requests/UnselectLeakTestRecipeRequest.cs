/*
 * Describes the UnselectLeakTestRecipe command, which carries no payload, so GetDataBytes returns
 * an empty array.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class UnselectLeakTestRecipeRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.UnselectLeakTestRecipe;
        public byte[] GetDataBytes() => Array.Empty<byte>();
    }
}
