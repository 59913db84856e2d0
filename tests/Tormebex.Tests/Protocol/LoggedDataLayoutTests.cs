/*
 * Builds logged-data buffers for several mode and measurement combinations, parses them with
 * LoggedDataParser, and checks the timestamps and every array of both variables. Arrays gives the
 * arrays a measurement fills, in byte order, and Values reads an array back by name. The same list
 * therefore drives both building the bytes and forming the expectations.
 */
using Tormebex.Protocol.Data.Datalog;
using Tormebex.Protocol.Data.Rtc;

namespace Tormebex.Tests.Protocol;

/// <summary>
/// LoggedDataParser over the record layouts DataDecodeTests leaves out: per sample the trip
/// interval count (trip modes only), then the pressure values, then the temperature values.
/// </summary>
public class LoggedDataLayoutTests
{
    private static readonly DateTime Start = new(2025, 2, 1, 6, 0, 0);

    private static string[] Arrays(LogMeasurement measurement) => measurement switch
    {
        LogMeasurement.EndValue => ["EndValue"],
        LogMeasurement.Maximum => ["Maximum"],
        LogMeasurement.Minimum => ["Minimum"],
        LogMeasurement.Mean => ["Mean"],
        LogMeasurement.MaxMinMean => ["Maximum", "Minimum", "Mean"],
        _ => [],
    };

    /// <summary>
    /// Any name other than the first three reads Mean; it is only called with the four array names.
    /// </summary>
    private static float[] Values(LoggedVariable variable, string name) => name switch
    {
        "EndValue" => variable.EndValue,
        "Maximum" => variable.Maximum,
        "Minimum" => variable.Minimum,
        _ => variable.Mean,
    };

    [Theory]
    [InlineData(LogMode.TripHigh, LogMeasurement.EndValue, LogMeasurement.MaxMinMean)]
    [InlineData(LogMode.Continuous, LogMeasurement.Minimum, LogMeasurement.Maximum)]
    [InlineData(LogMode.TripLow, LogMeasurement.Maximum, LogMeasurement.Minimum)]
    [InlineData(LogMode.TripHigh, LogMeasurement.Minimum, LogMeasurement.Mean)]
    public void LoggedData_EachLayout_FillsItsArraysSampleBySample(LogMode mode, LogMeasurement pressure, LogMeasurement temperature)
    {
        var settings = new LogSettings
        {
            MeasurementIntervalInSeconds = 2f, Mode = mode, PressureMeasurement = pressure, TemperatureMeasurement = temperature,
        };
        // Three samples; pressure value k of sample s is 10s+k+1, temperature's is its negative; trip
        // sample s was taken at interval count 5s+1.
        var bytes = new List<byte>();
        for (var s = 0; s < 3; s++)
        {
            if (mode != LogMode.Continuous)
            {
                bytes.AddRange(BitConverter.GetBytes((uint)(5 * s + 1)));
            }
            bytes.AddRange(Arrays(pressure).SelectMany((_, k) => BitConverter.GetBytes(10f * s + k + 1)));
            bytes.AddRange(Arrays(temperature).SelectMany((_, k) => BitConverter.GetBytes(-(10f * s + k + 1))));
        }
        var header = new LogHeader
        {
            NumberOfRecords = 3 * settings.CalculateRecordsPerSample(),
            StartRtcDateTime = RtcDateTime.FromDateTime(Start),
            Settings = settings,
        };

        var logged = LoggedDataParser.Parse(header, bytes.ToArray(), 0);

        // MemoryUsedInBytes must equal the bytes written, which means 4 bytes per record.
        Assert.Equal(bytes.Count, (int)header.MemoryUsedInBytes);
        // Continuous samples sit at index × 2 s and trip samples at their interval count × 2 s, so
        // the second trip sample (count 6) is 12 s after the start.
        Assert.Equal(Enumerable.Range(0, 3).Select(s => Start.AddSeconds(2 * (mode == LogMode.Continuous ? s : 5 * s + 1))),
            logged.Timestamps);
        foreach (var (variable, measurement, sign) in new[] { (logged.PressureLogs, pressure, 1f), (logged.TemperatureLogs, temperature, -1f) })
        {
            var filled = Arrays(measurement);
            foreach (var name in new[] { "EndValue", "Maximum", "Minimum", "Mean" })
            {
                // k is the value's place within the sample, or -1 when it is not logged, which
                // must leave that array empty. For example, with MaxMinMean, Minimum is k = 1, so
                // sample 2 holds 22 for pressure or -22 for temperature.
                var k = Array.IndexOf(filled, name);
                Assert.Equal(k < 0 ? Enumerable.Empty<float>() : Enumerable.Range(0, 3).Select(s => sign * (10f * s + k + 1)), Values(variable, name));
            }
        }
    }
}
