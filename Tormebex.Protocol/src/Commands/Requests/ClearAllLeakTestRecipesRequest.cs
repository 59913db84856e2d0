/*
 * Pairs CommandNumber.ClearAllLeakTestRecipes with an empty payload. GetDataBytes returns the
 * shared zero-length array, so no call allocates.
 */
using System;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ClearAllLeakTestRecipesRequest : ICommandRequest
    {
        // Public interface

        public CommandNumber CommandNumber => CommandNumber.ClearAllLeakTestRecipes;

        public byte[] GetDataBytes()
        {
            return Array.Empty<byte>();
        }
    }
}
