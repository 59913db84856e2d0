/*
 * Decodes the reply to a read-leak-test-settings command into a LeakTestSettings value that fills
 * the whole payload from its first byte. FromDataBytes checks the offset and the length, then
 * hands the bytes to LeakTestSettings.FromBytes. ParseFromDataBytes runs the same path and copies
 * the result into this instance.
 */
using Tormebex.Protocol.Data.LeakTest;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadLeakTestSettingsResponse : ICommandResponse
{
    /// <summary>
    /// The settings block is the only field, so the payload size is just its encoded length.
    /// </summary>
    public const int RequiredNumberOfDataBytes = TestSettingsLength;

    #region Data Length/Offset Info
    private const int TestSettingsLength = LeakTestSettings.EncodedLength;

    private const int TestSettingsOffset = 0;
    #endregion

    public CommandNumber CommandNumber => CommandNumber.ReadLeakTestSettings;
    public LeakTestSettings TestSettings { get; private set; } = new LeakTestSettings();

    public static ReadLeakTestSettingsResponse FromDataBytes(byte[] bytes, int offset)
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

        return new ReadLeakTestSettingsResponse
        {
            TestSettings = LeakTestSettings.FromBytes(bytes, offset)
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        // Decoding happens on a separate object first, so if it throws, TestSettings keeps its
        // previous value.
        var readLeakTestSettingsResponse = ReadLeakTestSettingsResponse.FromDataBytes(bytes, offset);
        TestSettings = readLeakTestSettingsResponse.TestSettings;
    }
}
