/*
 * Decodes the one-byte reply to clearing a single leak test recipe, which echoes the recipe
 * number. FromDataBytes validates the buffer and builds a new object, and ParseFromDataBytes
 * copies that object's value into this one.
 */
namespace Tormebex.Protocol.Commands.Responses;

public class ClearLeakTestRecipeResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ClearLeakTestRecipe;

    public byte RecipeNumber { get; private set; }

    public const int RequiredNumberOfDataBytes = RecipeNumberLength;

    private const int RecipeNumberLength = 1;
    private const int RecipeNumberOffset = 0;

    public static ClearLeakTestRecipeResponse FromDataBytes(byte[] bytes, int offset)
    {
        var maxIndex = bytes.Length - 1;

        // An empty array gives maxIndex -1, so any offset fails here before the length check is
        // reached.
        if (offset < 0 || offset > maxIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        if ((bytes.Length - (offset)) < RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        return new ClearLeakTestRecipeResponse() {
            RecipeNumber = bytes[offset + RecipeNumberOffset]
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var instance = FromDataBytes(bytes, offset);
        RecipeNumber = instance.RecipeNumber;
    }
}
