/*
 * Flattens one leak test log into report values. It copies raw numbers from the log and its test
 * settings, builds a two-point start-to-end pressure series, and preformats display captions.
 * Pressure captions use the log's pressure precision, while the two leak rate captions use the
 * test settings' leak rate precision, so the decimals can differ. The parameterless constructor
 * leaves defaults and empty captions.
 */
using Tormebex.Core.Helpers;
using Tormebex.Protocol.Data.LeakTest;
using Tormebex.Protocol.Data.Units;
using System;

namespace Tormebex.Core.Models.Reports
{
    public class LeakTestLogReportTestInformation
    {
        public int LogNumber { get; init; }
        public string Tag { get; init; } = string.Empty;
        public string Technician { get; init; } = string.Empty;
        public int RunTimeInSeconds { get; init; }
        public DateTime StartDate { get; init; }
        public DateTime EndDate { get; init; }
        public float StartPressure { get; init; }
        public float EndPressure { get; init; }
        public float PressureChange { get; init; }
        public PressureUnit PressureUnit { get; init; }
        public TimeUnit TimeUnit { get; init; }
        public float AverageLeakRate { get; init; }
        public int LeakRatePrecision { get; init; }
        public float MaximumAcceptedLeakRate { get; init; }
        public bool TestPassed { get; init; }
        public int LeakTestPressureUnitPrecision { get; init; }
        /// <summary>
        /// This array is created with length 2 by the initializer, and the data constructor writes
        /// indices 0 and 1 into it. With the parameterless constructor, both entries stay default
        /// points.
        /// </summary>
        public DatalogPoint[] LeakTestPoints { get; init; } = new DatalogPoint[2];
        public string StartPressureCaption { get; init; } = string.Empty;
        public string EndPressureCaption { get; init; } = string.Empty;
        public string PressureChangeCaption { get; init; } = string.Empty;
        public string PressureUnitCaption { get; init; } = string.Empty;
        public string AverageLeakRateCaption { get; init; } = string.Empty;
        public string MaximumAcceptedLeakRateCaption { get; init; } = string.Empty;
        public string LeakRateUnitCaption { get; init; } = string.Empty;
        public string TestResultCaption { get; init; } = string.Empty;

        #region Constructors

        public LeakTestLogReportTestInformation()
        {
        }

        /// <summary>
        /// Caption assignments read properties set earlier in this constructor, so the assignment
        /// order must be kept.
        /// </summary>
        public LeakTestLogReportTestInformation(int logNumber, LeakTestLog testLog)
        {
            LogNumber = logNumber;
            Tag = testLog.Tag;
            Technician = testLog.Technician;
            RunTimeInSeconds = testLog.TestSettings.RunTimeInSeconds;
            StartDate = testLog.StartDateTime;
            EndDate = testLog.EndDateTime;
            StartPressure = testLog.StartPressure;
            EndPressure = testLog.EndPressure;
            PressureChange = testLog.PressureChange;
            PressureUnit = testLog.TestSettings.LeakPressureUnit;
            TimeUnit = testLog.TestSettings.LeakTimeUnit;
            AverageLeakRate = testLog.LeakRate;
            LeakRatePrecision = testLog.TestSettings.LeakRatePrecision;
            MaximumAcceptedLeakRate = testLog.TestSettings.MaximumLeakRate;
            TestPassed = testLog.TestPassed;
            LeakTestPressureUnitPrecision = testLog.LeakPressureUnitPrecision;
            // The start and end points reuse the dates and pressures assigned above. Together they
            // form the line from start pressure to end pressure.
            LeakTestPoints[0] = new DatalogPoint(StartDate, StartPressure);
            LeakTestPoints[1] = new DatalogPoint(EndDate, EndPressure);
            // Start, end and change are all pressures in the leak pressure unit, so all three use
            // LeakTestPressureUnitPrecision.
            StartPressureCaption = string.Format(ToStringHelper.PrecisionToFloatFormat(LeakTestPressureUnitPrecision), StartPressure);
            EndPressureCaption = string.Format(ToStringHelper.PrecisionToFloatFormat(LeakTestPressureUnitPrecision), EndPressure);
            PressureChangeCaption = string.Format(ToStringHelper.PrecisionToFloatFormat(LeakTestPressureUnitPrecision), PressureChange);
            // Leak rates are formatted with LeakRatePrecision from the test settings, not with the
            // pressure precision.
            AverageLeakRateCaption = string.Format(ToStringHelper.PrecisionToFloatFormat(LeakRatePrecision), AverageLeakRate);
            MaximumAcceptedLeakRateCaption = string.Format(ToStringHelper.PrecisionToFloatFormat(LeakRatePrecision), MaximumAcceptedLeakRate);
            PressureUnitCaption = ToStringHelper.PressureUnitToCaption(PressureUnit);
            // The rate unit caption is built from both the pressure unit and the time unit, since
            // a leak rate is pressure per unit of time.
            LeakRateUnitCaption = ToStringHelper.PressureAndTimeUnitsToRateUnitCaption(PressureUnit, TimeUnit);
            TestResultCaption = ToStringHelper.LeakTestPassedToTestResultCaption(TestPassed);
        }

        #endregion
    }
}
