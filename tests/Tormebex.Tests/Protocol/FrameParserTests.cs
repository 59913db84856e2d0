/*
 * Round-trips commands through Frame and CommandParser. A command is framed to bytes, fed to the
 * parser in chunks of a chosen size, and collected from the CommandParsed event, so the parser
 * must keep partial-frame state across ParseBytes calls. The tests cover request and response byte
 * layouts, resync after noise, dropping a frame with a bad end byte, and the response error bit.
 */
using Tormebex.Protocol;
using Tormebex.Protocol.Commands.Requests;

namespace Tormebex.Tests.Protocol;

public class FrameParserTests
{
    private static List<Command> Parse(byte[] stream, int chunkSize)
    {
        var parsed = new List<Command>();
        var parser = new CommandParser();
        parser.CommandParsed += parsed.Add;
        for (int i = 0; i < stream.Length; i += chunkSize)
        {
            // Slices chunkSize bytes per call and clips the last chunk, so a 15-byte request frame
            // in chunks of 4 goes in as 4, 4, 4 and 3 bytes.
            parser.ParseBytes(stream[i..Math.Min(stream.Length, i + chunkSize)]);
        }
        return parsed;
    }

    private static byte[] RequestFrame()
    {
        var request = new ReadLogDataRequest(2, 0x01020304, 0x0506);
        // Its 7 data bytes make a 15-byte frame: 3 preamble bytes, delimiter, number, 2 length
        // bytes, the data and the end byte.
        return new Frame(new Command((byte)request.CommandNumber, request.GetDataBytes())).ToByteArray();
    }

    // Log number, offset 0x01020304 and count 0x0506, both little-endian.
    private static readonly byte[] RequestData = { 2, 0x04, 0x03, 0x02, 0x01, 0x06, 0x05 };

    [Theory]
    [InlineData(1000, false)]
    [InlineData(1, false)]
    [InlineData(3, true)]
    public void Request_GoesThroughFrameAndParser_ToTheSameNumberAndData(int chunkSize, bool noiseFirst)
    {
        var frame = RequestFrame();
        // Preamble x3, request delimiter, command number, data length (LE), data, end of frame.
        Assert.Equal(new byte[] { 0x55, 0x55, 0x55, 0x00, (byte)CommandNumber.ReadLogData, 7, 0 },
            frame[..7]);
        Assert.Equal(RequestData, frame[7..^1]);
        Assert.Equal(0xAA, frame[^1]);

        // Noise holds a stray preamble byte followed by a byte that is no delimiter.
        byte[] noise = { 0x13, 0xAA, 0x00, 0x55, 0x42, 0x07 };
        var parsed = Assert.Single(Parse(noiseFirst ? [.. noise, .. frame] : frame, chunkSize));

        Assert.Equal(CommandType.RequestCommand, parsed.Type);
        Assert.Equal((byte)CommandNumber.ReadLogData, parsed.Number);
        Assert.Equal(RequestData, parsed.Data);
        Assert.True(parsed.HasData);
    }

    [Fact]
    public void Parser_DropsAFrameWithAWrongEndByte_AndTakesTheNextOne()
    {
        var bad = RequestFrame();
        // Only the end byte changes, so the parser reads a full-length frame and must discard it
        // at its last byte, yet still find the next frame's preamble.
        bad[^1] = 0xAB;

        Assert.Empty(Parse(bad, 4));
        var parsed = Assert.Single(Parse([.. bad, .. RequestFrame()], 4));
        Assert.Equal(RequestData, parsed.Data);
    }

    [Theory]
    [InlineData((byte)ResponseCode.Ok, false, true)]
    [InlineData((byte)ResponseCode.Ok, false, false)]
    [InlineData(0x7F, false, true)]
    [InlineData((byte)ResponseCode.UnknownCommand, true, false)]
    [InlineData(0x80, true, true)]
    public void ResponseFrame_KeepsItsCode_AndHasResponseErrorTellsBit0x80(byte code, bool error, bool withData)
    {
        byte[] data = withData ? [9, 8, 7] : [];
        var command = new Command((byte)CommandNumber.ReadBrightness, data) { ResponseCode = code };
        var frame = new Frame(command).ToByteArray();

        // The response delimiter, then the code right after the data length.
        Assert.Equal(0x01, frame[3]);
        // A response puts its code at index 7 even with no data, so its data starts one place
        // later than a request's.
        Assert.Equal(code, frame[7]);

        var parsed = Assert.Single(Parse(frame, 2));
        Assert.Equal(CommandType.ResponseCommand, parsed.Type);
        Assert.Equal(code, parsed.ResponseCode);
        // The error flag follows bit 0x80 alone: 0x7F has it clear, while 0x80 and the
        // unknown-command code have it set.
        Assert.Equal(error, parsed.HasResponseError);
        Assert.Equal(data, parsed.Data);
    }
}
