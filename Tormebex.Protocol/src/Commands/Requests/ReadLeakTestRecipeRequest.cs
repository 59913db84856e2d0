/*
 * Builds the ReadLeakTestRecipe request, whose payload is one byte, the recipe number, read from
 * the settable property each time GetDataBytes is called.
 */
namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadLeakTestRecipeRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadLeakTestRecipe;
        public byte RecipeNumber { get; set; }

        public ReadLeakTestRecipeRequest(byte recipeNumber)
        {
            RecipeNumber = recipeNumber;
        }

        public byte[] GetDataBytes()
        {
            return new byte[] { RecipeNumber };

        }
    }
}
