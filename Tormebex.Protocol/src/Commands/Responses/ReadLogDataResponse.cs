/*
 * Copies a block of log bytes whose size is fixed when the object is built, so that count must be
 * known before parsing.
 */
namespace Tormebex.Protocol.Commands.Responses;

public class ReadLogDataResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ReadLogData;
    public ushort NumberOfBytesRead { get; }
    public byte[] LogData { get; private set; } = Array.Empty<byte>();

    public ReadLogDataResponse(ushort numberOfBytesRead)
    {
        NumberOfBytesRead = numberOfBytesRead;
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var lastIndex = bytes.Length - 1;

        // An empty array always throws here, even when NumberOfBytesRead is 0, because lastIndex
        // is then -1.
        if (offset < 0 || offset > lastIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        if (bytes.Length < offset + NumberOfBytesRead)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        // The copy goes into a fresh array, so LogData never shares storage with the input buffer.
        LogData = new byte[NumberOfBytesRead];
        Buffer.BlockCopy(bytes, offset, LogData, 0, NumberOfBytesRead);
    }
}
