/*
 * Empty reply to unselecting a leak test recipe. It carries zero data bytes, so FromDataBytes
 * takes no input and parsing does nothing.
 */
namespace Tormebex.Protocol.Commands.Responses;

    public class UnselectLeakTestRecipeResponse : ICommandResponse
    {
        public const int RequiredNumberOfBytes = 0;

        public CommandNumber CommandNumber => CommandNumber.UnselectLeakTestRecipe;

        public static UnselectLeakTestRecipeResponse FromDataBytes() => new UnselectLeakTestRecipeResponse();

        public void ParseFromDataBytes(byte[] bytes, int offset) { }
    }
