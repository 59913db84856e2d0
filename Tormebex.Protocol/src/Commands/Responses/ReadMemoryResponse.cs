/*
 * Copies a block of memory bytes out of a reply. The block size is fixed when the object is built
 * and is used for both the length check and the copy.
 */
namespace Tormebex.Protocol.Commands.Responses;

public class ReadMemoryResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ReadMemory;
    public ushort NumberOfBytesRead { get; }
    public byte[] MemoryData { get; private set; } = Array.Empty<byte>();

    public ReadMemoryResponse(ushort numberOfBytesRead)
    {
        NumberOfBytesRead = numberOfBytesRead;
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var lastIndex = bytes.Length - 1;

        if (offset < 0 || offset > lastIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        if (bytes.Length < offset + NumberOfBytesRead)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        // The copy goes into a fresh array that is assigned only after both checks pass, so a
        // failed parse keeps the previous MemoryData.
        MemoryData = new byte[NumberOfBytesRead];
        Buffer.BlockCopy(bytes, offset, MemoryData, 0, NumberOfBytesRead);
    }
}
