/*
 * Copies a device log's settings into a report model and precomputes their display captions.
 * Pressure precision is first converted from the device's base pressure unit to the log's pressure
 * unit. That converted precision is used to format the trip setpoint and reset, which are in the
 * log's unit. The parameterless constructor leaves default values and empty captions.
 */
using Tormebex.Core.Helpers;
using Tormebex.Localization;
using Tormebex.Protocol.Data.Datalog;
using Tormebex.Protocol.Data.LeakTest;
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Core.Models.Reports
{
    public class DatalogReportLogSettings
    {
        public LogMode LogMode { get; init; }
        public float MeasurementIntervalInSeconds { get; init; }
        public int MaxNumberOfSamples { get; init; }
        public LogMeasurement PressureMeasurement { get; init; }
        public PressureUnit PressureUnit { get; init; }
        public LogMeasurement TemperatureMeasurement { get; init; } 
        public TemperatureUnit TemperatureUnit { get; init; }
        /// <summary>
        /// Number of decimals for pressure values in the log's pressure unit, derived from the
        /// device's base-unit precision.
        /// </summary>
        public int DatalogPressureUnitPrecision { get; init; }
        public float TripSetpoint { get; init; }
        public float TripReset { get; init; }
        public string LogModeCaption { get; init; } = string.Empty;
        public string MeasurementIntervalInSecondsCaption { get; init; } = string.Empty;
        public string PressureMeasurementCaption { get; init; } = string.Empty;
        public string PressureUnitCaption { get; init; } = string.Empty;
        public string TemperatureMeasurementCaption { get; init; } = string.Empty;
        public string TemperatureUnitCaption { get; init; } = string.Empty;
        public string TripSetpointCaption { get; init; } = string.Empty;
        public string TripResetCaption { get; init; } = string.Empty;

        public DatalogReportLogSettings()
        {
        }

        public DatalogReportLogSettings(LogSettings settings, PressureUnit basePressureUnit, int basePressureUnitPrecision)
        {
            // This must run before the trip captions are formatted at the end of the constructor,
            // because they depend on it.
            DatalogPressureUnitPrecision = UnitConverter.ConvertPressurePrecision(basePressureUnitPrecision,
                basePressureUnit, settings.PressureUnit);
            
            LogMode = settings.Mode;
            MeasurementIntervalInSeconds = settings.MeasurementIntervalInSeconds;
            MaxNumberOfSamples = settings.MaxNumberOfSamples;
            PressureMeasurement = settings.PressureMeasurement;
            PressureUnit = settings.PressureUnit;
            TemperatureMeasurement = settings.TemperatureMeasurement;
            TemperatureUnit = settings.TemperatureUnit;
            TripSetpoint = settings.TripSetpoint;
            TripReset = settings.TripReset;
            // Each caption reads a property assigned above, so moving a caption line before its
            // property's assignment would format the default value instead.
            LogModeCaption = ToStringHelper.LogModeToCaption(LogMode);
            // The localized text is a composite format ("{0} seconds"), filled in the current
            // culture.
            MeasurementIntervalInSecondsCaption = string.Format(
                LocalizationManager.Strings["DatalogReport.Format.MeasurementIntervalInSeconds"], MeasurementIntervalInSeconds);
            PressureMeasurementCaption = ToStringHelper.LogMeasurementToCaption(PressureMeasurement);
            PressureUnitCaption = ToStringHelper.PressureUnitToCaption(PressureUnit);
            TemperatureMeasurementCaption = ToStringHelper.LogMeasurementToCaption(TemperatureMeasurement);
            TemperatureUnitCaption = ToStringHelper.TemperatureUnitToCaption(TemperatureUnit);
            // The converted precision is used here rather than the base precision, because
            // TripSetpoint and TripReset are expressed in the log's pressure unit.
            TripSetpointCaption = string.Format(ToStringHelper.PrecisionToFloatFormat(DatalogPressureUnitPrecision), TripSetpoint);
            TripResetCaption = string.Format(ToStringHelper.PrecisionToFloatFormat(DatalogPressureUnitPrecision), TripReset);
        }
    }
}
