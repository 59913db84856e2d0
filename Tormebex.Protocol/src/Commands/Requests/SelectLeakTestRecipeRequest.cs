/*
 * Builds the SelectLeakTestRecipe request, whose payload is one byte, the recipe number, read from
 * the settable property each time GetDataBytes runs.
 */
namespace Tormebex.Protocol.Commands.Requests
{
    public class SelectLeakTestRecipeRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.SelectLeakTestRecipe;
        public byte RecipeNumber { get; set; }

        public SelectLeakTestRecipeRequest(byte recipeNumber)
        {
            RecipeNumber = recipeNumber;
        }

        public byte[] GetDataBytes()
        {
            return new byte[] { RecipeNumber };
        }
    }
}
