/*
 * Turns logged datalog data into point series for a report. The constructor keeps the raw
 * LoggedData and pairs each pressure and temperature statistic array with the shared timestamp
 * array. The parameterless constructor leaves every series empty.
 */
using Tormebex.Protocol.Data.Datalog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tormebex.Core.Models.Reports
{
    public class DatalogReportData
    {
        public LoggedData AggregateData { get; init; } = new LoggedData();
        public DatalogVariablePoints PressurePoints{ get; init; } = new DatalogVariablePoints();
        public DatalogVariablePoints TemperaturePoints { get; init; } = new DatalogVariablePoints();

        public DatalogReportData()
        {
        }

        /// <summary>
        /// The raw data is kept as AggregateData before the point series are built from it.
        /// </summary>
        public DatalogReportData(LoggedData loggedData)
        {
            AggregateData = loggedData;
            InitializeDataPoints(loggedData);
        }
        private void InitializeDataPoints(LoggedData loggedData)
        {
            // Datalog points
            InitializeVariableDatapoints(PressurePoints, loggedData.PressureLogs, loggedData.Timestamps);
            InitializeVariableDatapoints(TemperaturePoints, loggedData.TemperatureLogs, loggedData.Timestamps);
        }
        /// <summary>
        /// Fills the four series of the given object in place. The init-only properties still point
        /// to the objects created by their initializers, and those objects are mutated here.
        /// </summary>
        private static void InitializeVariableDatapoints(DatalogVariablePoints variablePoints, LoggedVariable 
            loggedVariable, DateTime[] timestamps)
        {
            variablePoints.EndValuePoints = GetMeasurementDatapoints(timestamps, loggedVariable.EndValue);
            variablePoints.MaximumPoints = GetMeasurementDatapoints(timestamps, loggedVariable.Maximum);
            variablePoints.MinimumPoints = GetMeasurementDatapoints(timestamps, loggedVariable.Minimum);
            variablePoints.MeanPoints = GetMeasurementDatapoints(timestamps, loggedVariable.Mean);
        }

        /// <summary>
        /// The loop length comes from measurements, so timestamps must have at least that many
        /// entries or indexing throws. For example, 3 measurements with 5 timestamps give 3 points
        /// that use the first 3 timestamps, and empty measurements give an empty array.
        /// </summary>
        private static DatalogPoint[] GetMeasurementDatapoints(DateTime[] timestamps, float[] measurements)
        {
            var numberOfMeasurements = measurements.Length;
            var measurementDatapoints = new List<DatalogPoint>(numberOfMeasurements);

            for (int i = 0; i < numberOfMeasurements; i++)
            {
                measurementDatapoints.Add(new DatalogPoint(timestamps[i], measurements[i]));
            }
            return measurementDatapoints.ToArray();
        }
    }
}
