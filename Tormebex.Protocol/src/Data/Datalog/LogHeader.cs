/*
 * Holds one datalog slot's header and converts it to and from its fixed-size byte form. FromBytes
 * reads the status byte, skips three padding bytes, then reads the record count and memory offset
 * as little-endian uint32 values, the start time, a LogSettings block and two 16-byte strings.
 * ToBytes writes the same fields at the same offsets. NumberOfSamples, BytesPerSample and
 * MemoryUsedInBytes are worked out on every read from NumberOfRecords and
 * Settings.CalculateRecordsPerSample.
 */
using Tormebex.Protocol.Data.Rtc;
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Data.Datalog;

public class LogHeader
{
    public LogStatus Status { get; set; }
    public uint NumberOfRecords { get; set; }
    public uint MemoryOffsetRecords { get; set; }

    public RtcDateTime StartRtcDateTime { get; set; } = new RtcDateTime();

    public LogSettings Settings { get; set; } = new LogSettings();

    // These values are computed, so they are not serialized. Settings that take no record per
    // sample, such as an erased slot's, hold no samples.
    public uint NumberOfSamples => Settings.CalculateRecordsPerSample() is var recordsPerSample and > 0 ? NumberOfRecords / recordsPerSample : 0;
    /// <summary>
    /// With the 5-record example this is 5 × 4 = 20 bytes. Settings worth zero records give 0.
    /// </summary>
    public uint BytesPerSample => Settings.CalculateRecordsPerSample() * NumberOfBytesPerRecord;
    /// <summary>
    /// Counts every record, so 100 records use 400 bytes.
    /// </summary>
    public uint MemoryUsedInBytes => NumberOfRecords * NumberOfBytesPerRecord;

    public string Technician { get; set; } = string.Empty;
    public string Tag { get; set; } = string.Empty;

    public const int DefaultMaximumNumberOfLogs = 8;

    // Each record is padded to 4 bytes.
    public const int NumberOfBytesPerRecord = 4;

    public const int RequiredNumberOfBytes = StatusLength + PaddingLength +
        NumRecordsLength + MemOfstLength + StartDateTimeLength + LogSettings.RequiredNumberOfBytes +
        TechnicianStrLength + TagStrLength; // 80
    public const int EncodedLength = RequiredNumberOfBytes;

    public const int TechnicianStrLength = 16;
    public const int TagStrLength = 16;

    /// <summary>
    /// One byte of each 16-byte field is kept for the terminator, which leaves 15 characters.
    /// </summary>
    public const int TechnicianStrMaxChars = TechnicianStrLength - 1;
    public const int TagStrMaxChars = TagStrLength - 1;

    private const int StatusLength = 1;
    private const int PaddingLength = 3;
    private const int NumRecordsLength = LittleEndianUint32.RequiredNumberOfBytes;
    private const int MemOfstLength = LittleEndianUint32.RequiredNumberOfBytes;
    private const int StartDateTimeLength = RtcDateTime.RequiredNumberOfBytes;
    private const int SettingsLength = LogSettings.RequiredNumberOfBytes;

    private const int StatusOffset = 0;
    private const int PaddingOffset = StatusOffset + StatusLength;
    private const int NumRecordsOffset = PaddingOffset + PaddingLength;
    private const int MemOfstOffset = NumRecordsOffset + NumRecordsLength;
    private const int StartDateTimeOffset = MemOfstOffset + MemOfstLength;
    private const int SettingsOffset = StartDateTimeOffset + StartDateTimeLength;
    private const int TechnicianStrOffset = SettingsOffset + LogSettings.RequiredNumberOfBytes;
    private const int TagStrOffset = TechnicianStrOffset + TechnicianStrLength;

    public static LogHeader FromBytes(byte[] bytes, int offset)
    {
        var maxIndex = bytes.Length - 1;

        if (offset < 0 || offset > maxIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        if ((bytes.Length - (offset)) < RequiredNumberOfBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        // Padding bytes are ignored.

        return new LogHeader {
            Status = (LogStatus)bytes[offset + StatusOffset],
            NumberOfRecords = LittleEndianUint32.FromBytes(bytes, offset + NumRecordsOffset),
            MemoryOffsetRecords = LittleEndianUint32.FromBytes(bytes, offset + MemOfstOffset),
            StartRtcDateTime = RtcDateTime.FromBytes(bytes, offset + StartDateTimeOffset),
            Settings = LogSettings.FromBytes(bytes, offset + SettingsOffset),
            Technician = NullTerminatedASCIIString.FromBytes(bytes, offset + TechnicianStrOffset, TechnicianStrLength),
            Tag = NullTerminatedASCIIString.FromBytes(bytes, offset + TagStrOffset, TagStrLength),
        };
    }

    /// <summary>
    /// Offsets here count from 0, so the result is a standalone record. Padding bytes 1 to 3 stay
    /// zero because a new byte array starts zeroed.
    /// </summary>
    public byte[] ToBytes()
    {
        byte[] bytes = new byte[RequiredNumberOfBytes];

        bytes[StatusOffset] = (byte)Status;

        // BlockCopy copies exactly the field length, so each encoder must return at least that
        // many bytes or the call throws.
        Buffer.BlockCopy(LittleEndianUint32.GetBytes(NumberOfRecords), 0, bytes, NumRecordsOffset, NumRecordsLength);
        Buffer.BlockCopy(LittleEndianUint32.GetBytes(MemoryOffsetRecords), 0, bytes, MemOfstOffset, MemOfstLength);
        Buffer.BlockCopy(StartRtcDateTime.ToBytes(), 0, bytes, StartDateTimeOffset, StartDateTimeLength);
        Buffer.BlockCopy(Settings.ToBytes(), 0, bytes, SettingsOffset, LogSettings.RequiredNumberOfBytes);
        // Strings are encoded into their full 16-byte widths, the same widths that FromBytes reads
        // back.
        Buffer.BlockCopy(NullTerminatedASCIIString.GetBytes(Technician, TechnicianStrLength), 0, bytes, TechnicianStrOffset, TechnicianStrLength);
        Buffer.BlockCopy(NullTerminatedASCIIString.GetBytes(Tag, TagStrLength), 0, bytes, TagStrOffset, TagStrLength);

        return bytes;
    }
}
