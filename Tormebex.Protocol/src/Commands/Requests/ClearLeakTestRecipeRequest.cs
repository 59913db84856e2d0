/*
 * Carries one recipe-number byte as the whole payload for CommandNumber.ClearLeakTestRecipe.
 */
namespace Tormebex.Protocol.Commands.Requests
{
    public class ClearLeakTestRecipeRequest : ICommandRequest
    {
        // Public interface

        public CommandNumber CommandNumber => CommandNumber.ClearLeakTestRecipe;

        public byte RecipeNumber { get; set; }

        public ClearLeakTestRecipeRequest(byte recipeNumber)
        {
            this.RecipeNumber = recipeNumber;
        }

        /// <summary>
        /// Builds a new one-byte array from RecipeNumber on each call, so setting the property
        /// afterward changes later payloads.
        /// </summary>
        public byte[] GetDataBytes()
        {
            return new byte[] { this.RecipeNumber };
        }
    }
}
