/*
 * Checks the protocol decoders against hand-built buffers: each test assembles a payload with B
 * and Str, decodes it through a response type or parser, and compares the fields. Where an encoder
 * exists, it encodes back and expects the original bytes. The shared fixtures are nested inside
 * larger layouts, so a change to one shifts every layout built on it. A length table drives a
 * theory that each decoder takes its exact size and refuses one byte less. The last tests check
 * unit and precision conversion to fixed decimal tolerances.
 */
using System.Text;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using Tormebex.Protocol.Data.Datalog;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.LeakTest;
using Tormebex.Protocol.Data.Rtc;
using Tormebex.Protocol.Data.Sensor;
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Tests.Protocol;

/// <summary>
/// Known bytes are laid out by hand from each type's documented layout; single bytes go in as
/// byte arrays, int/uint/ushort/float as little-endian values, strings as zero-padded fields.
/// </summary>
public class DataDecodeTests
{
    /// <summary>
    /// Concatenates the parts in order, with numbers going through BitConverter, so a literal must
    /// carry the right suffix (2.0f, 10u, (ushort)300). Any other type, such as an unsuffixed
    /// double or a long, throws at once instead of writing the wrong width.
    /// </summary>
    private static byte[] B(params object[] parts) => parts.SelectMany(p => p switch
    {
        byte[] raw => raw,
        int i => BitConverter.GetBytes(i),
        uint u => BitConverter.GetBytes(u),
        ushort s => BitConverter.GetBytes(s),
        float f => BitConverter.GetBytes(f),
        _ => throw new ArgumentException(p.ToString()),
    }).ToArray();

    /// <summary>
    /// Builds a fixed-width ASCII field with the text at the front and the rest left zero, so
    /// Str("Ann", 16) is 3 letters then 13 zero bytes; text longer than the field makes CopyTo
    /// throw.
    /// </summary>
    private static byte[] Str(string s, int length)
    {
        var field = new byte[length];
        Encoding.ASCII.GetBytes(s).CopyTo(field, 0);
        return field;
    }

    private static readonly byte[] No = Array.Empty<byte>();

    // 2024-03-15 13:45:30.250: year offset, month, day, pad; hour, minute, second, pad, ms.
    private static readonly byte[] StartBytes = B(new byte[] { 24, 3, 15, 0, 13, 45, 30, 0 }, 250u);
    /// <summary>
    /// The value StartBytes must decode to and that RtcDateTime.FromDateTime encodes back; it is
    /// also the start time of every header built below.
    /// </summary>
    private static readonly DateTime Start = new(2024, 3, 15, 13, 45, 30, 250);

    // Interval 0.5 s, trip set 2.5, trip reset 2, max 1000 samples, TripHigh, pressure MaxMinMean,
    // temperature EndValue, then the two units (mbar, Kelvin) and 3 padding bytes.
    private static readonly byte[] SettingsBytes = B(0.5f, 2.5f, 2.0f, 1000,
        new byte[] { (byte)LogMode.TripHigh, (byte)LogMeasurement.MaxMinMean, (byte)LogMeasurement.EndValue,
            (byte)PressureUnit.mbar, (byte)TemperatureUnit.Kelvin, 0, 0, 0 });

    // Run time 60 s, bar per minute, precision 3, pad, maximum leak rate 0.015.
    private static readonly byte[] LeakSettingsBytes = B(60,
        new byte[] { (byte)PressureUnit.bar, (byte)TimeUnit.minute, 3, 0 }, 0.015f);

    [Fact]
    public void DeviceInfo_Decodes()
    {
        // 46 bytes: model and serial number in 16-byte fields, three firmware bytes, lower and
        // upper pressure limits as floats, then sensor type, base unit and precision.
        var bytes = B(Str("LOGGER-1", 16), Str("SN0042", 16), new byte[] { 1, 2, 3 }, -1.0f, 20.0f,
            new byte[] { (byte)PressureSensorType.Absolute, (byte)PressureUnit.psi, 0xFD });

        var info = ReadDeviceInfoResponse.FromDataBytes(bytes, 0).DeviceInfo;

        Assert.Equal(("LOGGER-1", "SN0042", "01.02.03"), (info.Model, info.SerialNumber, info.FirmwareVersion.ToString()));
        Assert.Equal((-1.0f, 20.0f), (info.PressureLowerLimitInBaseUnit, info.PressureUpperLimitInBaseUnit));
        // The precision byte is signed, so 0xFD reads as -3, while firmware bytes 1, 2, 3 print as
        // two-digit groups.
        Assert.Equal((PressureSensorType.Absolute, PressureUnit.psi, (sbyte)-3),
            (info.PressureType, info.PressureBaseUnit, info.PressureBaseUnitPrecision));
    }

    [Fact]
    public void SerialNumber_Decodes()
    {
        // 8 bytes: year and month bytes, a ushort order number and a uint sequence; FullYear turns
        // year 24 into 2024.
        var bytes = B(new byte[] { 24, 7 }, (ushort)300, 12345u);

        var response = new ReadSerialNumberResponse();
        response.ParseFromDataBytes(bytes, 0);

        var serial = response.SerialNum;
        Assert.Equal((24, 7, 300, 12345u, 2024, true),
            (serial.Year, serial.Month, serial.Order, serial.Sequence, serial.FullYear, serial.IsValid));
        Assert.Equal(bytes, SerialNumber.GetBytes(serial));
    }

    [Fact]
    public void LoggerSettings_Decode()
    {
        // SettingsBytes is 24 bytes: three floats and an int (16 bytes), then five enum bytes and
        // three pad bytes.
        var s = ReadLoggerSettingsResponse.FromDataBytes(SettingsBytes, 0).Settings;

        Assert.Equal((0.5f, 2.5f, 2.0f, 1000), (s.MeasurementIntervalInSeconds, s.TripSetpoint, s.TripReset, s.MaxNumberOfSamples));
        Assert.Equal((LogMode.TripHigh, LogMeasurement.MaxMinMean, LogMeasurement.EndValue, PressureUnit.mbar, TemperatureUnit.Kelvin),
            (s.Mode, s.PressureMeasurement, s.TemperatureMeasurement, s.PressureUnit, s.TemperatureUnit));
        // Trip marker + max/min/mean + one temperature value.
        Assert.Equal(5u, s.CalculateRecordsPerSample());
        Assert.Equal(SettingsBytes, new WriteLoggerSettingsRequest(s).GetDataBytes());
    }

    [Fact]
    public void LogHeader_Decodes()
    {
        // 80-byte header: status and three pad bytes, record count, memory offset, the 12-byte
        // start time, the 24-byte settings, then technician and tag in 16-byte fields.
        var headerBytes = B(new byte[] { (byte)LogStatus.Finished, 0, 0, 0 }, 10u, 200u, StartBytes, SettingsBytes,
            Str("Ann", 16), Str("Line 4", 16));

        // The log number rides in one byte ahead of the header, so the decoder reads 81 bytes,
        // while ToBytes gives back only the 80 header bytes.
        var response = ReadLogHeaderResponse.FromDataBytes(B(new byte[] { 5 }, headerBytes), 0);

        var h = response.Header;
        Assert.Equal((5, LogStatus.HasContent, 10u, 200u), (response.LogNumber, h.Status, h.NumberOfRecords, h.MemoryOffsetRecords));
        Assert.Equal(Start, h.StartRtcDateTime.ToDateTime());
        Assert.Equal((LogMode.TripHigh, TemperatureUnit.Kelvin), (h.Settings.Mode, h.Settings.TemperatureUnit));
        Assert.Equal(("Ann", "Line 4"), (h.Technician, h.Tag));
        // Derived from the counts: the trip settings take 5 records a sample, so 10 records are 2
        // samples; at 4 bytes a record, a sample takes 20 bytes and the log 40.
        Assert.Equal((2u, 20u, 40u), (h.NumberOfSamples, h.BytesPerSample, h.MemoryUsedInBytes));
        Assert.Equal(headerBytes, h.ToBytes());
    }

    /// <summary>
    /// Builds a minimal header for LoggedDataParser with the record count, the start time and the
    /// settings that fix the record layout, at a 0.5 s interval; other fields keep their defaults.
    /// </summary>
    private static LogHeader Header(LogMode mode, LogMeasurement pressure, LogMeasurement temperature, uint records) => new()
    {
        NumberOfRecords = records,
        StartRtcDateTime = RtcDateTime.FromDateTime(Start),
        Settings = new LogSettings
        {
            MeasurementIntervalInSeconds = 0.5f, Mode = mode, PressureMeasurement = pressure, TemperatureMeasurement = temperature,
        },
    };

    [Fact]
    public void LoggedData_TripRecords_DecodeTimestampAndValues()
    {
        // Per sample: interval count, max, min, mean of pressure, then the temperature end value.
        var data = B(4u, 3f, 1f, 2f, 21.5f, 10u, 6f, 4f, 5f, 22f);

        var logged = LoggedDataParser.Parse(Header(LogMode.TripLow, LogMeasurement.MaxMinMean, LogMeasurement.EndValue, 10), data, 0);

        // A trip sample's time is the start plus its interval count times the interval: 4 × 0.5 s
        // = 2 s and 10 × 0.5 s = 5 s. The 10 records at 5 per sample give these 2 samples.
        Assert.Equal(new[] { Start.AddSeconds(2), Start.AddSeconds(5) }, logged.Timestamps);
        Assert.Equal(new[] { 3f, 6f }, logged.PressureLogs.Maximum);
        Assert.Equal(new[] { 1f, 4f }, logged.PressureLogs.Minimum);
        Assert.Equal(new[] { 2f, 5f }, logged.PressureLogs.Mean);
        Assert.Equal(new[] { 21.5f, 22f }, logged.TemperatureLogs.EndValue);
        // Only the temperature end value was logged, so the other temperature arrays stay empty
        // rather than zero-filled.
        Assert.Empty(logged.TemperatureLogs.Mean);
    }

    [Fact]
    public void LoggedData_ContinuousRecords_TakeTimeFromTheSampleIndex()
    {
        // Continuous mode stores no interval count, so 3 records with one mean each are 3 samples
        // of 4 bytes.
        var logged = LoggedDataParser.Parse(Header(LogMode.Continuous, LogMeasurement.Mean, LogMeasurement.None, 3), B(1f, 2f, 3f), 0);

        // Time comes from the sample index times 0.5 s, giving 0, 0.5 and 1 s after the start.
        Assert.Equal(new[] { Start, Start.AddSeconds(0.5), Start.AddSeconds(1) }, logged.Timestamps);
        Assert.Equal(new[] { 1f, 2f, 3f }, logged.PressureLogs.Mean);
        Assert.Empty(logged.TemperatureLogs.EndValue);
    }

    [Fact]
    public void LeakTestSettings_Decode()
    {
        // 12 bytes: run time as an int, leak pressure unit, leak time unit, signed precision and
        // one pad byte, then the maximum leak rate as a float.
        var s = ReadLeakTestSettingsResponse.FromDataBytes(LeakSettingsBytes, 0).TestSettings;

        Assert.Equal((60, PressureUnit.bar, TimeUnit.Minute, (sbyte)3, 0.015f),
            (s.RunTimeInSeconds, s.LeakPressureUnit, s.LeakTimeUnit, s.LeakRatePrecision, s.MaximumLeakRate));
        Assert.Equal(LeakSettingsBytes, s.ToBytes());
    }

    [Fact]
    public void LeakTestRecipe_Decodes()
    {
        // 48-byte recipe: status and three pad bytes, the 12-byte leak settings, an 8-byte tag and
        // a 24-byte observation.
        var recipeBytes = B(new byte[] { (byte)LeakTestRecipeStatus.Selected, 0, 0, 0 }, LeakSettingsBytes,
            Str("R-01", 8), Str("Valve seat", 24));

        var response = ReadLeakTestRecipeResponse.FromDataBytes(B(new byte[] { 2 }, recipeBytes), 0);

        var r = response.Recipe;
        Assert.Equal((2, LeakTestRecipeStatus.Selected, "R-01", "Valve seat"), (response.RecipeNumber, r.Status, r.Tag, r.Observation));
        Assert.Equal((60, 0.015f), (r.Settings.RunTimeInSeconds, r.Settings.MaximumLeakRate));
        // The write request puts the recipe number back in front, so its data equals the 49 bytes
        // the read response took.
        Assert.Equal(B(new byte[] { 2 }, recipeBytes), new WriteLeakTestRecipeRequest(2, r).GetDataBytes());
    }

    [Fact]
    public void LeakTestLog_Decodes_AndGivesItsLeakRate()
    {
        // 68-byte log: status, base pressure unit, precision and a pad byte, the 12-byte start
        // time, the start and end pressures, the 12-byte leak settings, then technician and tag.
        var logBytes = B(new byte[] { (byte)LeakTestLogStatus.Finished, (byte)PressureUnit.bar, 3, 0 }, StartBytes,
            2.0f, 1.988f, LeakSettingsBytes, Str("Bob", 16), Str("T9", 16));

        var response = ReadLeakTestLogResponse.FromDataBytes(B(new byte[] { 7 }, logBytes), 0);

        var log = response.Log;
        Assert.Equal((7, LeakTestLogStatus.Completed, PressureUnit.bar, (sbyte)3), (response.LogNumber, log.Status, log.BasePressureUnit, log.BasePressureUnitPrecision));
        // No end time is stored in the layout; it comes out as the start time plus the 60 s run
        // time from the settings.
        Assert.Equal((Start, Start.AddSeconds(60)), (log.StartDateTime, log.EndDateTime));
        Assert.Equal((2.0f, 1.988f, "Bob", "T9"), (log.BaseStartPressure, log.BaseEndPressure, log.Technician, log.Tag));
        Assert.Equal((60, TimeUnit.minute), (log.TestSettings.RunTimeInSeconds, log.TestSettings.LeakTimeUnit));
        // A drop of 0.012 bar in 60 s is 0.012 bar/min, within the 0.015 limit.
        Assert.Equal(0.012f, log.LeakRate, 5);
        Assert.True(log.TestPassed);
        Assert.Equal(logBytes, log.ToBytes());
    }

    [Fact]
    public void CalibrationCertificate_Decodes()
    {
        // 52 bytes: a 16-byte code, a 32-byte link field, and a 4-byte date of year, month, day
        // and pad.
        var bytes = B(Str("CAL-2024-01", 16), Str("https://cal.example/c/1", 32), new byte[] { 24, 11, 5, 0 });

        var response = new ReadCalibrationCertificateInfoResponse();
        response.ParseFromDataBytes(bytes, 0);

        var c = response.CertificateInfo;
        Assert.Equal(("CAL-2024-01", "https://cal.example/c/1"), (c.CertificateCode, c.CertificateLink));
        Assert.Equal(new DateTime(2024, 11, 5), c.CertificateRtcDate.ToDateTime());
        Assert.Equal(bytes, new WriteCalibrationCertificateInfoRequest(c).GetDataBytes());
    }

    [Fact]
    public void RtcDateAndTime_Decode()
    {
        // The leap day of a leap year decodes, while month 0 cannot form a DateTime and gives null
        // instead of throwing.
        Assert.Equal(new DateTime(2024, 2, 29), ReadClockDateResponse.FromDataBytes(new byte[] { 24, 2, 29, 0 }, 0).ClockDate.ToDateTime());
        Assert.Null(RtcDate.FromBytes(new byte[] { 24, 0, 29, 0 }, 0).ToDateTime());

        var time = ReadClockTimeResponse.FromDataBytes(B(new byte[] { 23, 59, 58, 0 }, 999u), 0).ClockTime;
        Assert.Equal((23, 59, 58, 999u), (time.Hour, time.Minute, time.Second, time.Millisecond));

        // The leading 0xEE byte and offset 1 check that the decoder reads from the offset it is
        // given, not from index 0.
        var dateTime = RtcDateTime.FromBytes(B(new byte[] { 0xEE }, StartBytes), 1);
        Assert.Equal(Start, dateTime.ToDateTime());
        Assert.Equal(StartBytes, dateTime.ToBytes());
    }

    /// <summary>
    /// Byte length each decoder needs. For example, the log header's 81 = 1 log number + 4 status +
    /// 8 counts + 12 start time + 24 settings + 32 for technician and tag.
    /// </summary>
    public static TheoryData<string, int> Decoders => new()
    {
        { "device info", 46 }, { "serial number", 8 }, { "log header", 81 }, { "logger settings", 24 },
        { "logged data", 16 }, { "leak-test settings", 12 }, { "recipe", 49 }, { "leak-test log", 69 },
        { "calibration certificate", 52 }, { "rtc date", 4 }, { "rtc time", 8 }, { "rtc date and time", 12 },
    };

    private static void Decode(string group, byte[] bytes)
    {
        // The arms return unrelated types, so "as object" on one arm gives the switch expression
        // the common type object. The result is discarded because only whether decoding throws
        // matters.
        _ = group switch
        {
            "device info" => ReadDeviceInfoResponse.FromDataBytes(bytes, 0),
            "serial number" => ReadSerialNumberResponse.FromDataBytes(bytes, 0),
            "log header" => ReadLogHeaderResponse.FromDataBytes(bytes, 0),
            "logger settings" => ReadLoggerSettingsResponse.FromDataBytes(bytes, 0),
            // 4 records of 4 bytes: an interval count and one pressure value per sample.
            "logged data" => LoggedDataParser.Parse(Header(LogMode.TripHigh, LogMeasurement.Maximum, LogMeasurement.None, 4), bytes, 0) as object,
            "leak-test settings" => ReadLeakTestSettingsResponse.FromDataBytes(bytes, 0),
            "recipe" => ReadLeakTestRecipeResponse.FromDataBytes(bytes, 0),
            "leak-test log" => ReadLeakTestLogResponse.FromDataBytes(bytes, 0),
            "calibration certificate" => ReadCalibrationCertificateInfoResponse.FromDataBytes(bytes, 0),
            "rtc date" => ReadClockDateResponse.FromDataBytes(bytes, 0),
            "rtc time" => ReadClockTimeResponse.FromDataBytes(bytes, 0),
            "rtc date and time" => RtcDateTime.FromBytes(bytes, 0),
            _ => throw new ArgumentException(group),
        };
    }

    [Theory]
    [MemberData(nameof(Decoders))]
    public void Decoder_TakesItsExactLength_AndRefusesOneByteLess(string group, int length)
    {
        // The zeroed buffer of exact length must decode without throwing. For one byte less,
        // Assert.Throws needs exactly ArgumentException, so a derived type such as
        // ArgumentOutOfRangeException fails the test.
        Decode(group, new byte[length]);
        Assert.Throws<ArgumentException>(() => Decode(group, new byte[length - 1]));
    }

    [Theory]
    [InlineData(2f, PressureUnit.bar, PressureUnit.mbar, 2000f)]
    [InlineData(14.50377f, PressureUnit.psi, PressureUnit.bar, 1f)]
    [InlineData(1f, PressureUnit.atm, PressureUnit.kPa, 101.325f)]
    [InlineData(760f, PressureUnit.mmHg, PressureUnit.torr, 760f)]
    public void UnitConverter_ConvertsPressure(float value, PressureUnit from, PressureUnit to, float expected)
    {
        // Compares after rounding to 3 decimal places, which absorbs float error such as 14.50377
        // psi coming out a hair off 1 bar.
        Assert.Equal(expected, UnitConverter.ConvertPressure(value, from, to), 3);
    }

    [Fact]
    public void UnitConverter_ConvertsTemperatureTimeAndPrecision_AndGivesNaNForAnUnknownUnit()
    {
        Assert.Equal(212f, UnitConverter.ConvertTemperature(100f, TemperatureUnit.deg_Celsius, TemperatureUnit.deg_Fahrenheit), 3);
        Assert.Equal(0f, UnitConverter.ConvertTemperature(273.15f, TemperatureUnit.Kelvin, TemperatureUnit.deg_Celsius), 3);
        Assert.Equal(2f, UnitConverter.ConvertTime(120f, TimeUnit.second, TimeUnit.minute), 5);
        Assert.Equal(3600f, UnitConverter.ConvertTime(1f, TimeUnit.hour, TimeUnit.second), 2);
        // 0.001 bar = 1 mbar; 0.01 bar = 0.145 psi; 1 bar = 100000 Pa.
        Assert.Equal((0, 1, -5), (UnitConverter.ConvertPressurePrecision(3, PressureUnit.bar, PressureUnit.mbar),
            UnitConverter.ConvertPressurePrecision(2, PressureUnit.bar, PressureUnit.psi),
            UnitConverter.ConvertPressurePrecision(0, PressureUnit.bar, PressureUnit.Pa)));
        // Casting 99 to PressureUnit passes a unit the converter does not handle; the result must
        // be NaN, not an exception.
        Assert.True(float.IsNaN(UnitConverter.ConvertPressure(1f, PressureUnit.bar, (PressureUnit)99)));
    }
}
