/*
 * Builds the WriteLeakTestRecipe request, a 49-byte payload with the recipe slot number in byte 0
 * followed by the serialized LeakTestRecipe. The recipe's own ToBytes supplies the block, and this
 * class places it at offset 1.
 */
using System;
using Tormebex.Protocol.Data.LeakTest;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteLeakTestRecipeRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteLeakTestRecipe;
        public byte RecipeNumber { get; set; }
        public LeakTestRecipe Recipe { get; set; }


        public WriteLeakTestRecipeRequest(byte recipeNumber, LeakTestRecipe recipe)
        {
            RecipeNumber = recipeNumber;
            Recipe = recipe;
        }

        public const int RequiredNumberOfDataBytes = 49;

        private const int RecipeNumberLength = 1;
        /// <summary>
        /// The recipe block starts at offset 1 in a 49-byte buffer, so it must be no longer than 48
        /// bytes or the copy overruns.
        /// </summary>
        private const int RecipeLength = LeakTestRecipe.RequiredNumberOfBytes;

        private const int RecipeNumberOffset = 0;
        private const int RecipeOffset = RecipeNumberOffset + RecipeNumberLength;

        public byte[] GetDataBytes()
        {
            byte[] data = new byte[RequiredNumberOfDataBytes];
            data[RecipeNumberOffset] = RecipeNumber;

            byte[] recipeBytes = Recipe.ToBytes();
            // Recipe must be non-null, and ToBytes must return at least RecipeLength bytes for
            // this copy to succeed.
            Buffer.BlockCopy(recipeBytes, 0, data, RecipeOffset, RecipeLength);

            return data;
        }
    }
}
