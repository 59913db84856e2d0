/*
 * Decodes a leak test recipe reply: a recipe number byte followed by a LeakTestRecipe record,
 * which LeakTestRecipe.FromBytes decodes. The response checks the combined length up front, and
 * ParseFromDataBytes replaces both properties with the parsed values.
 */
using Tormebex.Protocol.Data.LeakTest;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadLeakTestRecipeResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ReadLeakTestRecipe;

    public byte RecipeNumber { get; private set; }
    /// <summary>
    /// Initialized so that Recipe is not null before any parse.
    /// </summary>
    public LeakTestRecipe Recipe { get; private set; } = new LeakTestRecipe();

    public const int RequiredNumberOfDataBytes = RecipeNumberLength + RecipeLength;

    private const int RecipeNumberLength = 1;
    private const int RecipeLength = LeakTestRecipe.RequiredNumberOfBytes;

    private const int RecipeNumberOffset = 0;
    /// <summary>
    /// The recipe starts one byte in, so it is passed to LeakTestRecipe.FromBytes at offset + 1.
    /// </summary>
    private const int RecipeOffset = RecipeNumberOffset + RecipeNumberLength;

    public static ReadLeakTestRecipeResponse FromDataBytes(byte[] bytes, int offset)
    {
        var maxIndex = bytes.Length - 1;

        if (offset < 0 || offset > maxIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        if ((bytes.Length - (offset)) < RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        return new ReadLeakTestRecipeResponse() {
            RecipeNumber = bytes[offset + RecipeNumberOffset],
            Recipe = LeakTestRecipe.FromBytes(bytes, offset + RecipeOffset)
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var instance = FromDataBytes(bytes, offset);
        RecipeNumber = instance.RecipeNumber;
        Recipe = instance.Recipe;
    }
}
