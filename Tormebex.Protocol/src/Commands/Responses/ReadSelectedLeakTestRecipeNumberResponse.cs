/*
 * Reads the currently selected leak test recipe number, a single raw byte, from a reply.
 * FromDataBytes checks the offset and the length and returns a new object, and ParseFromDataBytes
 * copies that value into this instance.
 */
namespace Tormebex.Protocol.Commands.Responses;

public class ReadSelectedLeakTestRecipeNumberResponse : ICommandResponse
{
    /// <summary>
    /// The payload is one byte, so the value is read from exactly the given offset.
    /// </summary>
    public const int RequiredNumberOfDataBytes = SelectedRecipeNumberLength;

    #region Data Length/Offset Info
    private const int SelectedRecipeNumberLength = 1;

    private const int SelectedRecipeNumberOffset = 0;
    #endregion

    public CommandNumber CommandNumber => CommandNumber.ReadSelectedLeakTestRecipeNumber;
    public byte SelectedRecipeNumber { get; private set; }

    public static ReadSelectedLeakTestRecipeNumberResponse FromDataBytes(byte[] bytes, int offset)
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

        // The number is kept as the raw byte from 0 to 255; no range is enforced here.
        return new ReadSelectedLeakTestRecipeNumberResponse
        {
            SelectedRecipeNumber = bytes[offset]
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readSelectedLeakTestRecipeNumberResponse = ReadSelectedLeakTestRecipeNumberResponse.FromDataBytes(bytes, offset);
        SelectedRecipeNumber = readSelectedLeakTestRecipeNumberResponse.SelectedRecipeNumber;
    }
}
