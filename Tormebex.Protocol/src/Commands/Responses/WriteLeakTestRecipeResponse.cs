/*
 * Decodes the 49-byte reply for CommandNumber.WriteLeakTestRecipe into a recipe number and a
 * LeakTestRecipe. The recipe is built by LeakTestRecipe.FromBytes from the byte after the number.
 * ParseFromDataBytes runs FromDataBytes and copies both results, so a failed decode leaves the
 * instance unchanged.
 */
using Tormebex.Protocol.Data.LeakTest;
using System;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WriteLeakTestRecipeResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = 49;

        // Private constants

        private const int RecipeNumberLength = 1;
        private const int RecipeLength = LeakTestRecipe.RequiredNumberOfBytes;

        private const int RecipeNumberOffset = 0;
        private const int RecipeOffset = 1;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteLeakTestRecipe;

        public byte RecipeNumber { get; private set; }

        /// <summary>
        /// Starts as a new empty recipe, so it is not null before a parse.
        /// </summary>
        public LeakTestRecipe Recipe { get; private set; } = new();

        public static WriteLeakTestRecipeResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            // Example: offset 5 needs at least 54 bytes. The number is then bytes[5], and the
            // recipe is read from 6.
            if (bytes.Length < offset + RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            return new WriteLeakTestRecipeResponse
            {
                RecipeNumber = bytes[offset],
                Recipe = LeakTestRecipe.FromBytes(bytes, offset + RecipeOffset)
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteLeakTestRecipeResponse.FromDataBytes(bytes, offset);
            this.RecipeNumber = response.RecipeNumber;
            this.Recipe = response.Recipe;
        }
    }
}
