/*
 * Reply to clearing every leak test recipe. It carries no data bytes, so nothing is parsed.
 */
namespace Tormebex.Protocol.Commands.Responses;

public class ClearAllLeakTestRecipesResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ClearAllLeakTestRecipes;

    public const int RequiredNumberOfDataBytes = 0;

    public static ClearAllLeakTestRecipesResponse FromDataBytes() =>
        new ClearAllLeakTestRecipesResponse();

    /// <summary>
    /// Neither argument is read, so a null or empty array is accepted.
    /// </summary>
    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        return;
    }
}
