/*
 * Describes how a log records data and converts these settings to and from a fixed block of bytes.
 * FromBytes and ToBytes share one set of offset constants, each field following the one before it.
 * Three trailing padding bytes are counted in the size but never read, and ToBytes leaves them
 * zero. CalculateRecordsPerSample turns Mode and the two measurement choices into the number of
 * records per sample, which LogHeader uses for its sample and byte figures.
 */
using Tormebex.Protocol.Data.Units;
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Data.Datalog;

public class LogSettings
{
    public float MeasurementIntervalInSeconds { get; set; }
    public float TripSetpoint { get; set; }
    public float TripReset { get; set; }
    /// <summary>
    /// Signed, and read and written as a little-endian int32.
    /// </summary>
    public int MaxNumberOfSamples { get; set; }
    public LogMode Mode { get; set; }
    public LogMeasurement PressureMeasurement { get; set; }
    public PressureUnit PressureUnit { get; set; }
    public LogMeasurement TemperatureMeasurement { get; set; }
    public TemperatureUnit TemperatureUnit { get; set; }

    public const int RequiredNumberOfBytes = IntervalLength + TripSetpointLength + TripResetLength +
        MaxSamplesLength + ModeLength + PressMeasurementLength + TempMeasurementLength +
        PressUnitLength + TempUnitLength + PaddingLength; // 24
    public const int EncodedLength = RequiredNumberOfBytes;

    /// <summary>
    /// This class does not apply these limits. FromBytes and the setters accept any value.
    /// </summary>
    public const float DefaultMinimumIntervalInSeconds = 0.1f;
    public const float DefaultMaximumIntervalInSeconds = 99999.9f;
    public const int DefaultMinimumMaxNumberOfSamples = 1;
    public const int DefaultMaximumMaxNumberOfSamples = 130380;

    private const int IntervalLength = LittleEndianFloat.RequiredNumberOfBytes;
    private const int TripSetpointLength = LittleEndianFloat.RequiredNumberOfBytes;
    private const int TripResetLength = LittleEndianFloat.RequiredNumberOfBytes;
    private const int MaxSamplesLength = LittleEndianInt32.RequiredNumberOfBytes;
    private const int ModeLength = 1;
    private const int MeasurementLength = 1;
    private const int PressMeasurementLength = 1;
    private const int TempMeasurementLength = 1;
    private const int PressUnitLength = 1;
    private const int TempUnitLength = 1;
    private const int PaddingLength = 3;

    /// <summary>
    /// The wire order differs from the property order: after Mode come pressure measurement,
    /// temperature measurement, pressure unit, then temperature unit.
    /// </summary>
    private const int IntervalOffset = 0;
    private const int TripSetpointOffset = IntervalOffset + IntervalLength;
    private const int TripResetOffset = TripSetpointOffset + TripSetpointLength;
    private const int MaxSamplesOffset = TripResetOffset + TripResetLength;
    private const int ModeOffset = MaxSamplesOffset + MaxSamplesLength;
    private const int PressMeasurementOffset = ModeOffset + ModeLength;
    private const int TempMeasurementOffset = PressMeasurementOffset + PressMeasurementLength;
    private const int PressUnitOffset = TempMeasurementOffset + TempMeasurementLength;
    private const int TempUnitOffset = PressUnitOffset + PressUnitLength;

    /// <summary>
    /// Adds up records from three parts. A trip mode adds one, each single-statistic measurement
    /// adds one and MaxMinMean adds three, so a sample spans 0 to 7 records. Example: TripHigh,
    /// Mean pressure and MaxMinMean temperature give 1 + 1 + 3 = 5.
    /// </summary>
    public uint CalculateRecordsPerSample()
    {
        long records = 0;

        // Continuous mode and any unlisted mode value add no record.
        records += Mode switch {
            LogMode.Continuous => 0,
            LogMode.TripLow => 1,
            LogMode.TripHigh => 1,
            _ => 0
        };

        // None and any unknown value fall to the default arm, so pressure can add zero records.
        records += PressureMeasurement switch {
            LogMeasurement.EndValue => 1,
            LogMeasurement.Maximum => 1,
            LogMeasurement.Minimum => 1,
            LogMeasurement.Mean => 1,
            LogMeasurement.MaxMinMean => 3,
            _ => 0
        };

        records += TemperatureMeasurement switch {
            LogMeasurement.None => 0,
            LogMeasurement.EndValue => 1,
            LogMeasurement.Maximum => 1,
            LogMeasurement.Minimum => 1,
            LogMeasurement.Mean => 1,
            LogMeasurement.MaxMinMean => 3,
            _ => 0            
        };

        // The sum is at most 7, so the cast to uint cannot lose data.
        return (uint)records;
    }

    public static LogSettings FromBytes(byte[] bytes, int offset)
    {
        var maxIndex = bytes.Length - 1;

        if (offset < 0 || offset > maxIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        // The check is on the bytes after the offset, so a settings block inside a larger buffer,
        // as in LogHeader.FromBytes, is parsed in place without copying.
        if ((bytes.Length - (offset)) < RequiredNumberOfBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        // Enum fields are cast straight from single bytes, so unknown values are kept and later
        // count as zero in CalculateRecordsPerSample.
        return new LogSettings {
            MeasurementIntervalInSeconds = LittleEndianFloat.FromBytes(bytes, offset + IntervalOffset),
            TripSetpoint = LittleEndianFloat.FromBytes(bytes, offset + TripSetpointOffset),
            TripReset = LittleEndianFloat.FromBytes(bytes, offset + TripResetOffset),
            MaxNumberOfSamples = LittleEndianInt32.FromBytes(bytes, offset + MaxSamplesOffset),
            Mode = (LogMode)bytes[offset + ModeOffset],
            PressureMeasurement = (LogMeasurement)bytes[offset + PressMeasurementOffset],
            TemperatureMeasurement = (LogMeasurement)bytes[offset + TempMeasurementOffset],
            PressureUnit = (PressureUnit)bytes[offset + PressUnitOffset],
            TemperatureUnit = (TemperatureUnit)bytes[offset + TempUnitOffset],
        };
    }

    /// <summary>
    /// The array starts zeroed, so the three trailing padding bytes are zero in the output.
    /// </summary>
    public byte[] ToBytes()
    {
        byte[] bytes = new byte[RequiredNumberOfBytes];

        // BlockCopy needs each encoder's array to hold at least the field length, or it throws.
        Buffer.BlockCopy(LittleEndianFloat.GetBytes(MeasurementIntervalInSeconds), 0, bytes, IntervalOffset, IntervalLength);
        Buffer.BlockCopy(LittleEndianFloat.GetBytes(TripSetpoint), 0, bytes, TripSetpointOffset, TripSetpointLength);
        Buffer.BlockCopy(LittleEndianFloat.GetBytes(TripReset), 0, bytes, TripResetOffset, TripResetLength);
        Buffer.BlockCopy(LittleEndianInt32.GetBytes(MaxNumberOfSamples), 0, bytes, MaxSamplesOffset, MaxSamplesLength);
        bytes[ModeOffset] = (byte)Mode;
        bytes[PressMeasurementOffset] = (byte)PressureMeasurement;
        bytes[TempMeasurementOffset] = (byte)TemperatureMeasurement;
        bytes[PressUnitOffset] = (byte)PressureUnit;
        bytes[TempUnitOffset] = (byte)TemperatureUnit;

        return bytes;
    }
}
