/*
 * Decodes the one-byte brightness reply. The raw byte becomes Brightness with no scaling, so it
 * spans 0 to 255.
 */
namespace Tormebex.Protocol.Commands.Responses;

public class ReadBrightnessResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ReadBrightness;

    public byte Brightness { get; private set; }

    public const int RequiredNumberOfDataBytes = 1;

    public static ReadBrightnessResponse FromDataBytes(byte[] bytes, int offset)
    {
        var maxIndex = bytes.Length - 1;

        if (offset < 0 || offset > maxIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        // With the offset at the last index, the one remaining byte satisfies the one-byte
        // requirement.
        if ((bytes.Length - (offset)) < RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        return new ReadBrightnessResponse {
            Brightness = bytes[offset]
        };
    }

    /// <summary>
    /// FromDataBytes throws before anything is assigned, so on bad input Brightness keeps its
    /// previous value.
    /// </summary>
    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var instance = FromDataBytes(bytes, offset);
        Brightness = instance.Brightness;
    }
}
