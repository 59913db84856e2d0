using Tormebex.Protocol.Data.Values;
using System;

namespace Tormebex.Protocol.Data.Datalog
{
    /// <summary>
    /// A class to represent logged data.
    /// </summary>
    public class LoggedData
    {
        /// <summary>
        /// Gets or sets the the timestamps of each measurement.
        /// </summary>
        public DateTime[] Timestamps { get; set; } = Array.Empty<DateTime>();
        /// <summary>
        /// Gets or sets the logs of pressure value.
        /// </summary>
        public LoggedVariable PressureLogs { get; set; } = new();
        /// <summary>
        /// Gets or sets the logs of temperature value.
        /// </summary>
        public LoggedVariable TemperatureLogs { get; set; } = new();
        /// <summary>
        /// Gets the number of samples.
        /// </summary>
        public int NumberOfSamples => Timestamps.Length;
    }

    public static class LoggedDataParser
    {
        /// <summary>
        /// Parses a logged data structure.
        /// </summary>
        /// <param name="header">The log header.</param>
        /// <param name="data">The data to parse from.</param>
        /// <param name="offset">The offset at which the data structure starts.</param>
        public static LoggedData Parse(LogHeader header, byte[] data, int offset)
        {
            // An offset at or past the end is rejected before the size check; a negative offset is
            // not checked here.
            if (offset >= data.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(offset), "Offset value is larger than last index of data array.");
            }
            // The header's byte count must fit after the offset; the per-sample reads below trust
            // that the records fit in MemoryUsedInBytes.
            if (data.Length - offset < header.MemoryUsedInBytes)
            {
                throw new ArgumentException("Not enough bytes to parse log data.", nameof(data));
            }
            // Arrays are created only for the selected measurements, so unselected ones stay empty
            // and the parser writes only into the allocated arrays.
            var loggedData = InitializeLoggedData(header);
            var startDate = header.StartRtcDateTime.ToDateTime();
            var sampleIndex = 0;
            var dataIndex = 0;
            // Records are packed back to back; each sample's size comes from the parser, so every
            // later offset depends on every earlier sample returning the right length.
            for (; sampleIndex < header.NumberOfSamples; sampleIndex++)
            {
                dataIndex += ParseSample(header, startDate, loggedData, data, offset + dataIndex, sampleIndex);
            }
            return loggedData;
        }

        /// <summary>
        /// Every sample has a timestamp, so the timestamp array always has NumberOfSamples entries
        /// while value arrays depend on the measurement setting.
        /// </summary>
        private static LoggedData InitializeLoggedData(LogHeader header)
        {
            var loggedData = new LoggedData();
            InitializeLoggedVariable(header.NumberOfSamples, loggedData.PressureLogs, header.Settings.PressureMeasurement);
            InitializeLoggedVariable(header.NumberOfSamples, loggedData.TemperatureLogs, header.Settings.TemperatureMeasurement);
            loggedData.Timestamps = new DateTime[header.NumberOfSamples];
            return loggedData;
        }

        /// <summary>
        /// Initialize the members of logged data structure.
        /// </summary>
        private static void InitializeLoggedVariable(uint numberOfSamples, LoggedVariable logs, LogMeasurement measurement)
        {
            // A measurement value not in this switch allocates nothing and reads nothing, matching
            // the zero-length record part returned by ParseLoggedMeasurement.
            switch (measurement)
            {
                case LogMeasurement.EndValue:
                    logs.EndValue = new float[numberOfSamples];
                    break;
                case LogMeasurement.Maximum:
                    logs.Maximum = new float[numberOfSamples];
                    break;
                case LogMeasurement.Minimum:
                    logs.Minimum = new float[numberOfSamples];
                    break;
                case LogMeasurement.Mean:
                    logs.Mean = new float[numberOfSamples];
                    break;
                // MaxMinMean fills three arrays per variable, so a sample uses 12 bytes for this
                // variable instead of 4.
                case LogMeasurement.MaxMinMean:
                    logs.Maximum = new float[numberOfSamples];
                    logs.Minimum = new float[numberOfSamples];
                    logs.Mean = new float[numberOfSamples];
                    break;
            }
        }

        /// <summary>
        /// Parses a sample from data.
        /// </summary>
        /// <param name="header">The log header.</param>
        /// <param name="startDate">The start date and time as DateTime.</param>
        /// <param name="loggedData">The structure to hold parsed data.</param>
        /// <param name="data">The data to parse from.</param>
        /// <param name="recordOffset">The offset at which the sample data structure starts.</param>
        /// <param name="sampleIndex">The index of the sample.</param>
        private static int ParseSample(LogHeader header, DateTime startDate, LoggedData loggedData, byte[] data, int recordOffset, int sampleIndex)
        {
            // The field order is timestamp, then pressure, then temperature, and must match the
            // device's record layout.
            var dataIndex = 0;
            dataIndex += ParseTimestamp(header.Settings, startDate, loggedData, data, recordOffset, sampleIndex);
            dataIndex += ParseLoggedMeasurement(loggedData.PressureLogs, header.Settings.PressureMeasurement, data, recordOffset + dataIndex, sampleIndex);
            dataIndex += ParseLoggedMeasurement(loggedData.TemperatureLogs, header.Settings.TemperatureMeasurement, data, recordOffset + dataIndex, sampleIndex);
            return dataIndex;
        }

        /// <summary>
        /// Parses time value from sample data.
        /// </summary>
        /// <param name="settings">The settings of a log.</param>
        /// <param name="startDate">The start date of a log.</param>
        /// <param name="loggedData">The structure to hold parsed data.</param>
        /// <param name="data">The data to parse from.</param>
        /// <param name="recordOffset">The offset at which sample data structure starts.</param>
        /// <param name="sampleIndex">The index of the sample.</param>
        private static int ParseTimestamp(LogSettings settings, DateTime startDate, LoggedData loggedData, byte[] data, int recordOffset, int sampleIndex)
        {
            var dataIndex = 0;
            switch (settings.Mode)
            {
                // Continuous samples store no time in the record, so the time is derived: with a
                // 0.5 s interval, sample 10 is 5 s after the start.
                case LogMode.Continuous:
                    loggedData.Timestamps[sampleIndex] = startDate.AddSeconds((double)settings.MeasurementIntervalInSeconds * sampleIndex);
                    break;
                // Trip samples carry a 4 byte interval count, so their timestamp is the start plus
                // that count times the interval, and the record is 4 bytes longer.
                case LogMode.TripHigh:
                case LogMode.TripLow:
                    var offset = LittleEndianUint32.FromBytes(data, recordOffset);
                    loggedData.Timestamps[sampleIndex] = startDate.AddSeconds((double)settings.MeasurementIntervalInSeconds * offset);
                    dataIndex = sizeof(uint);
                    break;
            }
            // A mode not handled here adds no bytes and leaves the timestamp at its default value.
            return dataIndex;
        }

        /// <summary>
        /// Parses a logged measurement value from sample data.
        /// </summary>
        /// <param name="logVariable">The logged variable to hold parsed data.</param>
        /// <param name="measurement">The logged measurement value.</param>
        /// <param name="data">The data to parse from.</param>
        /// <param name="recordOffset">The offset at which sample data structure starts.</param>
        /// <param name="sampleIndex">The index of the sample.</param>
        private static int ParseLoggedMeasurement(LoggedVariable logVariable, LogMeasurement measurement, byte[] data, int recordOffset, int sampleIndex)
        {
            var dataIndex = 0;
            switch (measurement)
            {
                case LogMeasurement.EndValue:
                    logVariable.EndValue[sampleIndex] = LittleEndianFloat.FromBytes(data, recordOffset);
                    dataIndex = sizeof(float);
                    break;
                case LogMeasurement.Maximum:
                    logVariable.Maximum[sampleIndex] = LittleEndianFloat.FromBytes(data, recordOffset);
                    dataIndex = sizeof(float);
                    break;
                case LogMeasurement.Minimum:
                    logVariable.Minimum[sampleIndex] = LittleEndianFloat.FromBytes(data, recordOffset);
                    dataIndex = sizeof(float);
                    break;
                case LogMeasurement.Mean:
                    logVariable.Mean[sampleIndex] = LittleEndianFloat.FromBytes(data, recordOffset);
                    dataIndex = sizeof(float);
                    break;
                // The three values are read in the order maximum, minimum, mean; swapping this
                // order would assign the values to the wrong arrays.
                case LogMeasurement.MaxMinMean:
                    logVariable.Maximum[sampleIndex] = LittleEndianFloat.FromBytes(data, recordOffset);
                    dataIndex += sizeof(float);
                    logVariable.Minimum[sampleIndex] = LittleEndianFloat.FromBytes(data, recordOffset + dataIndex);
                    dataIndex += sizeof(float);
                    logVariable.Mean[sampleIndex] = LittleEndianFloat.FromBytes(data, recordOffset + dataIndex);
                    dataIndex += sizeof(float);
                    break;
            }
            return dataIndex;
        }
    }

    /// <summary>
    /// A class to represent a logged variable.
    /// </summary>
    public class LoggedVariable
    {
        /// <summary>
        /// Gets or sets the end value array.
        /// </summary>
        public float[] EndValue { get; set; } = Array.Empty<float>();
        /// <summary>
        /// Gets or sets the maximum value array.
        /// </summary>
        public float[] Maximum { get; set; } = Array.Empty<float>();
        /// <summary>
        /// Gets or sets the minimum value array.
        /// </summary>
        public float[] Minimum { get; set; } = Array.Empty<float>();
        /// <summary>
        /// Gets or sets the mean value array.
        /// </summary>
        public float[] Mean { get; set; } = Array.Empty<float>();
    }
}
