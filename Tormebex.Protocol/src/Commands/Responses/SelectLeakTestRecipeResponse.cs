/*
 * Reads the recipe number echoed in the reply to a select-leak-test-recipe command, which is one
 * raw byte. FromDataBytes checks the input and builds a new object, and ParseFromDataBytes copies
 * its value into this instance.
 */
namespace Tormebex.Protocol.Commands.Responses;

public class SelectLeakTestRecipeResponse : ICommandResponse
{
    /// <summary>
    /// One byte in total, read at exactly the caller's offset.
    /// </summary>
    public const int RequiredNumberOfDataBytes = RecipeNumberLength;

    #region Data Length/Offset Info
    private const int RecipeNumberLength = 1;

    private const int RecipeNumberOffset = 0;
    #endregion

    public CommandNumber CommandNumber => CommandNumber.SelectLeakTestRecipe;
    public byte RecipeNumber { get; private set; }

    public static SelectLeakTestRecipeResponse FromDataBytes(byte[] bytes, int offset)
    {
        var lastIndex = bytes.Length - 1;

        if (offset < 0 || offset > lastIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        if (bytes.Length < offset + RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        // The number is stored as the raw byte from 0 to 255, with no range check here.
        return new SelectLeakTestRecipeResponse
        {
            RecipeNumber = bytes[offset]
        };
    }

    /// <summary>
    /// A failed check throws before RecipeNumber is assigned, so the previous value stays.
    /// </summary>
    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var selectLeakTestRecipeResponse = SelectLeakTestRecipeResponse.FromDataBytes(bytes, offset);
        RecipeNumber = selectLeakTestRecipeResponse.RecipeNumber;
    }
}
