/*
 * Turns protocol enum values, a pass/fail flag and dates into display text. Most methods are a
 * switch that looks up a localized string in Strings, with keys mostly shaped as
 * Type.Member.Caption. Adding an enum member therefore needs both a new switch arm and a matching
 * resource key. Values with no arm throw ArgumentException naming the parameter, except the recipe
 * status, which yields a fixed text. The rate-unit caption joins two of these lookups, and the
 * date methods apply the class's fixed format patterns.
 */
using Tormebex.Protocol.Data.Datalog;
using Tormebex.Protocol.Data.LeakTest;
using Tormebex.Protocol.Data.Sensor;
using Tormebex.Protocol.Data.Settings;
using Tormebex.Protocol.Data.Units;
using static Tormebex.Localization.LocalizationManager;

namespace Tormebex.Core.Helpers;

public static class ToStringHelper
{
    /// <summary>
    /// Custom DateTime patterns: yyyy is the four-digit year, MM the month and dd the day, with
    /// dashes kept as literal characters.
    /// </summary>
    public const string DateDefaultFormatString = "yyyy-MM-dd";

    /// <summary>
    /// HH is the 24-hour clock, so the afternoon shows as 13 to 23 rather than with an AM/PM
    /// marker.
    /// </summary>
    public const string TimeDefaultFormatString = "HH:mm:ss";

    /// <summary>
    /// The fff suffix adds three digits of milliseconds, e.g. half a second past shows as .500.
    /// </summary>
    public const string TimeMsDefaultFormatString = "HH:mm:ss.fff";

    public const string DateTimeDefaultFormatString = "yyyy-MM-dd HH:mm:ss";

    public const string DateTimeMsDefaultFormatString = "yyyy-MM-dd HH:mm:ss.fff";

    /// <summary>
    /// Returns the localized composite format ("{0:0.00}", for string.Format, not float.ToString)
    /// for a number of decimal places. Negative precision is
    /// clamped to 0 and anything above 8 falls back to the 8-digit entry, so no input throws.
    /// </summary>
    public static string PrecisionToFloatFormat(int precision)
    {
        if (precision < 0)
        {
            precision = 0;
        }

        // The pattern is fetched from Strings on every call rather than stored. A precision of 12
        // takes the discard arm and returns the same entry as 8.
        return precision switch
        {
            0 => Strings["FloatFormat.Precision.0"],
            1 => Strings["FloatFormat.Precision.1"],
            2 => Strings["FloatFormat.Precision.2"],
            3 => Strings["FloatFormat.Precision.3"],
            4 => Strings["FloatFormat.Precision.4"],
            5 => Strings["FloatFormat.Precision.5"],
            6 => Strings["FloatFormat.Precision.6"],
            7 => Strings["FloatFormat.Precision.7"],
            8 => Strings["FloatFormat.Precision.8"],
            _ => Strings["FloatFormat.Precision.8"],
        };
    }

    /// <summary>
    /// Only the three listed modes map to text. An integer cast to LogMode with no matching member
    /// throws instead of yielding a blank caption.
    /// </summary>
    public static string LogModeToCaption(LogMode mode)
    {
        return mode switch
        {
            LogMode.Continuous => Strings["LogMode.Continuous.Caption"],
            LogMode.TripHigh => Strings["LogMode.TripHigh.Caption"],
            LogMode.TripLow => Strings["LogMode.TripLow.Caption"],
            _ => throw new ArgumentException(
                "Could not convert value to a valid 'LogMode' enumerator.", nameof(mode)),
        };
    }

    /// <summary>
    /// Covers ten statuses, from blank through the preconfigured combinations to running and
    /// finished. Any other value throws ArgumentException naming status.
    /// </summary>
    public static string LogStatusToCaption(LogStatus status)
    {
        return status switch
        {
            LogStatus.Blank => Strings["LogStatus.Blank.Caption"],
            LogStatus.TechPreConfigured => Strings["LogStatus.TechPreConfigured.Caption"],
            LogStatus.TagPreConfigured => Strings["LogStatus.TagPreConfigured.Caption"],
            LogStatus.SettingsPreConfigured => Strings["LogStatus.SettingsPreConfigured.Caption"],
            LogStatus.TechAndTagPreConfigured => Strings["LogStatus.TechAndTagPreConfigured.Caption"],
            LogStatus.TechAndSettingsPreConfigured => Strings["LogStatus.TechAndSettingsPreConfigured"],
            LogStatus.TagAndSettingsPreConfigured => Strings["LogStatus.TagAndSettingsPreConfigured.Caption"],
            LogStatus.AllPreConfigured => Strings["LogStatus.AllPreConfigured.Caption"],
            LogStatus.Running => Strings["LogStatus.Running.Caption"],
            LogStatus.Finished => Strings["LogStatus.Finished.Caption"],
            _ => throw new ArgumentException(
                "Could not convert value to a valid 'LogStatus' enumerator.", nameof(status)),
        };
    }

    /// <summary>
    /// The return type is object even though every arm yields a string from Strings. Callers
    /// needing text must convert it themselves.
    /// </summary>
    public static object LeakTestLogStatusToCaption(LeakTestLogStatus status)
    {
        return status switch
        {
            LeakTestLogStatus.Blank => Strings["LeakTestLogStatus.Blank.Caption"],
            LeakTestLogStatus.TechPreConfigured => Strings["LeakTestLogStatus.TechPreConfigured.Caption"],
            LeakTestLogStatus.TagPreConfigured => Strings["LeakTestLogStatus.TagPreConfigured.Caption"],
            LeakTestLogStatus.AllPreConfigured => Strings["LeakTestLogStatus.AllPreConfigured.Caption"],
            LeakTestLogStatus.Running => Strings["LeakTestLogStatus.Running.Caption"],
            LeakTestLogStatus.Finished => Strings["LeakTestLogStatus.Finished.Caption"],
            _ => throw new ArgumentException(
                "Could not convert value to a valid 'LeakTestLogStatus' enumerator.", nameof(status)),
        };
    }

    /// <summary>
    /// Unlike its neighbours, an unlisted status does not throw. It returns the fixed, unlocalized
    /// text "ERROR", so callers never see an exception from this method.
    /// </summary>
    public static object LeakTestRecipeStatusToCaption(LeakTestRecipeStatus status)
    {
        return status switch
        {
            LeakTestRecipeStatus.Blank => Strings["LeakTestRecipeStatus.Blank.Caption"],
            LeakTestRecipeStatus.Configured => Strings["LeakTestRecipeStatus.Configured.Caption"],
            LeakTestRecipeStatus.Selected => Strings["LeakTestRecipeStatus.Selected.Caption"],
            _ => "ERROR",
        };
    }

    /// <summary>
    /// MaxMinMean is a member of its own with its own caption, not a combination of the three
    /// single-measurement captions.
    /// </summary>
    public static string LogMeasurementToCaption(LogMeasurement measurement)
    {
        return measurement switch
        {
            LogMeasurement.None => Strings["LogMeasurement.None.Caption"],
            LogMeasurement.EndValue => Strings["LogMeasurement.EndValue.Caption"],
            LogMeasurement.Maximum => Strings["LogMeasurement.Maximum.Caption"],
            LogMeasurement.Minimum => Strings["LogMeasurement.Minimum.Caption"],
            LogMeasurement.Mean => Strings["LogMeasurement.Mean.Caption"],
            LogMeasurement.MaxMinMean => Strings["LogMeasurement.MaxMinMean.Caption"],
            _ => throw new ArgumentException("Could not convert value to a valid 'LogMeasurement' enumerator.", nameof(measurement)),
        };
    }

    /// <summary>
    /// The resource keys use the prefix PressureType, not the enum's own name PressureSensorType,
    /// so new keys must follow that prefix.
    /// </summary>
    public static string PressureTypeToCaption(PressureSensorType pressureType)
    {
        return pressureType switch
        {
            PressureSensorType.Gauge => Strings["PressureType.Gauge.Caption"],
            PressureSensorType.Absolute => Strings["PressureType.Absolute.Caption"],
            PressureSensorType.SealedGauge => Strings["PressureType.SealedGauge.Caption"],
            PressureSensorType.Auxiliary => Strings["PressureType.Auxiliary.Caption"],
            PressureSensorType.Differential => Strings["PressureType.Differential.Caption"],
            _ => throw new ArgumentException("Could not convert value to a valid 'PressureType' enumerator.", nameof(pressureType)),
        };
    }

    /// <summary>
    /// Each of the 27 units has its own key. Water-column units exist at both 4 and 20 degrees
    /// Celsius, so each reference temperature needs a separate resource entry.
    /// </summary>
    public static string PressureUnitToCaption(PressureUnit pressureUnit)
    {
        return pressureUnit switch
        {
            PressureUnit.bar => Strings["PressureUnit.bar.Caption"],
            PressureUnit.mbar => Strings["PressureUnit.mbar.Caption"],
            PressureUnit.psi => Strings["PressureUnit.psi.Caption"],
            PressureUnit.MPa => Strings["PressureUnit.MPa.Caption"],
            PressureUnit.kPa => Strings["PressureUnit.kPa.Caption"],
            PressureUnit.hPa => Strings["PressureUnit.hPa.Caption"],
            PressureUnit.Pa => Strings["PressureUnit.Pa.Caption"],
            PressureUnit.kgf_m2 => Strings["PressureUnit.kgf_m2.Caption"],
            PressureUnit.kgf_cm2 => Strings["PressureUnit.kgf_cm2.Caption"],
            PressureUnit.gf_cm2 => Strings["PressureUnit.gf_cm2.Caption"],
            PressureUnit.psf => Strings["PressureUnit.psf.Caption"],
            PressureUnit.mHg => Strings["PressureUnit.mHg.Caption"],
            PressureUnit.inHg => Strings["PressureUnit.inHg.Caption"],
            PressureUnit.cmHg => Strings["PressureUnit.cmHg.Caption"],
            PressureUnit.mmHg => Strings["PressureUnit.mmHg.Caption"],
            PressureUnit.mH2O_at_4_deg_Celsius => Strings["PressureUnit.mH2O_at_4_deg_Celsius.Caption"],
            PressureUnit.ftH2O_at_4_deg_Celsius => Strings["PressureUnit.ftH2O_at_4_deg_Celsius.Caption"],
            PressureUnit.inH2O_at_4_deg_Celsius => Strings["PressureUnit.inH2O_at_4_deg_Celsius.Caption"],
            PressureUnit.cmH2O_at_4_deg_Celsius => Strings["PressureUnit.cmH2O_at_4_deg_Celsius.Caption"],
            PressureUnit.mmH2O_at_4_deg_Celsius => Strings["PressureUnit.mmH2O_at_4_deg_Celsius.Caption"],
            PressureUnit.mH2O_at_20_deg_Celsius => Strings["PressureUnit.mH2O_at_20_deg_Celsius.Caption"],
            PressureUnit.ftH2O_at_20_deg_Celsius => Strings["PressureUnit.ftH2O_at_20_deg_Celsius.Caption"],
            PressureUnit.inH2O_at_20_deg_Celsius => Strings["PressureUnit.inH2O_at_20_deg_Celsius.Caption"],
            PressureUnit.cmH2O_at_20_deg_Celsius => Strings["PressureUnit.cmH2O_at_20_deg_Celsius.Caption"],
            PressureUnit.mmH2O_at_20_deg_Celsius => Strings["PressureUnit.mmH2O_at_20_deg_Celsius.Caption"],
            PressureUnit.torr => Strings["PressureUnit.torr.Caption"],
            PressureUnit.atm => Strings["PressureUnit.atm.Caption"],
            _ => throw new ArgumentException("Could not convert value to a valid 'PressureUnit' enumerator.", nameof(pressureUnit)),
        };
    }

    /// <summary>
    /// Only Celsius, Fahrenheit and Kelvin are mapped. Any other value throws ArgumentException
    /// naming temperatureUnit.
    /// </summary>
    public static string TemperatureUnitToCaption(TemperatureUnit temperatureUnit)
    {
        return temperatureUnit switch
        {
            TemperatureUnit.deg_Celsius => Strings["TemperatureUnit.deg_Celsius.Caption"],
            TemperatureUnit.deg_Fahrenheit => Strings["TemperatureUnit.deg_Fahrenheit.Caption"],
            TemperatureUnit.Kelvin => Strings["TemperatureUnit.Kelvin.Caption"],
            _ => throw new ArgumentException("Could not convert value to a valid 'TemperatureUnit' enumerator.", nameof(temperatureUnit)),
        };
    }

    /// <summary>
    /// Gives the full unit name. TimeUnitToAbbreviation covers the same five members with
    /// .Abbreviation keys for compact labels.
    /// </summary>
    public static string TimeUnitToCaption(TimeUnit timeUnit)
    {
        return timeUnit switch
        {
            TimeUnit.Millisecond => Strings["TimeUnit.Millisecond.Caption"],
            TimeUnit.Second => Strings["TimeUnit.Second.Caption"],
            TimeUnit.Minute => Strings["TimeUnit.Minute.Caption"],
            TimeUnit.Hour => Strings["TimeUnit.Hour.Caption"],
            TimeUnit.Day => Strings["TimeUnit.Day.Caption"],
            _ => throw new ArgumentException("Could not convert value to a valid 'TimeUnit' enumerator.", nameof(timeUnit)),
        };
    }

    /// <summary>
    /// Must list the same members as TimeUnitToCaption; a unit added to only one of the two
    /// switches throws in the other.
    /// </summary>
    public static string TimeUnitToAbbreviation(TimeUnit timeUnit)
    {
        return timeUnit switch
        {
            TimeUnit.Millisecond => Strings["TimeUnit.Millisecond.Abbreviation"],
            TimeUnit.Second => Strings["TimeUnit.Second.Abbreviation"],
            TimeUnit.Minute => Strings["TimeUnit.Minute.Abbreviation"],
            TimeUnit.Hour => Strings["TimeUnit.Hour.Abbreviation"],
            TimeUnit.Day => Strings["TimeUnit.Day.Abbreviation"],
            _ => throw new ArgumentException("Could not convert value to a valid 'TimeUnit' enumerator.", nameof(timeUnit)),
        };
    }

    /// <summary>
    /// Builds a rate label from the pressure caption, a slash and the time abbreviation. A caption
    /// "bar" and an abbreviation "s" would give "bar/s". If either input has no arm, the exception
    /// from that lookup propagates.
    /// </summary>
    public static string PressureAndTimeUnitsToRateUnitCaption(PressureUnit pressureUnit, TimeUnit timeUnit)
    {
        return PressureUnitToCaption(pressureUnit) + "/" + TimeUnitToAbbreviation(timeUnit);
    }

    /// <summary>
    /// Member names put the number last (Min30) while the keys put it first
    /// (AutoOffMode.30Min.Caption), so keys for new members cannot be derived from the member name.
    /// </summary>
    public static string AutoOffModeToCaption(AutoOffMode autoOffMode)
    {
        return autoOffMode switch
        {
            AutoOffMode.Deactivated => Strings["AutoOffMode.Deactivated.Caption"],
            AutoOffMode.Min30 => Strings["AutoOffMode.30Min.Caption"],
            AutoOffMode.Min60 => Strings["AutoOffMode.60Min.Caption"],
            AutoOffMode.Min90 => Strings["AutoOffMode.90Min.Caption"],
            AutoOffMode.Min120 => Strings["AutoOffMode.120Min.Caption"],
            _ => throw new ArgumentException(
                "Could not convert value to a valid 'AutoOffMode' enumerator.", nameof(autoOffMode)),
        };
    }

    /// <summary>
    /// A true flag maps to the passed caption and false to the failed caption. No other input
    /// exists, so this method never throws.
    /// </summary>
    public static string LeakTestPassedToTestResultCaption(bool testPassed)
    {
        return testPassed
            ? Strings["LeakTestResult.Passed.Caption"]
            : Strings["LeakTestResult.Failed.Caption"];
    }

    /// <summary>
    /// Three reset levels map to captions. Any other value throws ArgumentException naming
    /// resetLevel.
    /// </summary>
    public static string MemoryResetLevelToCaption(MemoryResetLevel resetLevel)
    {
        return resetLevel switch
        {
            MemoryResetLevel.Total => Strings["MemoryResetLevel.Total.Caption"],
            MemoryResetLevel.Factory => Strings["MemoryResetLevel.Factory.Caption"],
            MemoryResetLevel.Sensor => Strings["MemoryResetLevel.Sensor.Caption"],
            _ => throw new ArgumentException(
                "Could not convert value to a valid 'MemoryResetLevel' enumerator.", nameof(resetLevel)),
        };
    }

    /// <summary>
    /// Only accuracy classes A4, A5 and A6 have captions.
    /// </summary>
    public static string AccuracyClassToCaption(SensorAccuracyClass accuracyClass)
    {
        return accuracyClass switch
        {
            SensorAccuracyClass.A4 => Strings["SensorAccuracyClass.A4.Caption"],
            SensorAccuracyClass.A5 => Strings["SensorAccuracyClass.A5.Caption"],
            SensorAccuracyClass.A6 => Strings["SensorAccuracyClass.A6.Caption"],
            _ => throw new ArgumentException(
                "Could not convert value to a valid 'SensorAccuracyClass' enumerator.", nameof(accuracyClass)),
        };
    }

    /// <summary>
    /// Takes the application's own UserLanguage model rather than a protocol enum. System gets its
    /// own caption alongside the concrete languages.
    /// </summary>
    public static string UserLanguageToCaption(Models.UserLanguage language)
    {
        return language switch
        {
            Models.UserLanguage.System => Strings["UserLanguage.System.Caption"],
            Models.UserLanguage.BrazilianPortuguese => Strings["UserLanguage.BrazilianPortuguese.Caption"],
            Models.UserLanguage.English => Strings["UserLanguage.English.Caption"],
            _ => throw new ArgumentException(
                "Could not convert value to a valid 'UserLanguage' enumerator.", nameof(language)),
        };
    }

    /// <summary>
    /// Produces year-month-day and hours-minutes-seconds with no milliseconds, using
    /// DateTimeDefaultFormatString.
    /// </summary>
    public static string DateTimeToDefaultFormatString(DateTime dateTime)
    {
        return dateTime.ToString(DateTimeDefaultFormatString);
    }

    /// <summary>
    /// Same layout as DateTimeToDefaultFormatString, with three millisecond digits appended after a
    /// dot.
    /// </summary>
    public static string DateTimeToMsDefaultFormatString(DateTime dateTime)
    {
        return dateTime.ToString(DateTimeMsDefaultFormatString);
    }

    /// <summary>
    /// Drops the time part entirely, keeping only year-month-day.
    /// </summary>
    public static string DateToDefaultFormatString(DateTime dateTime)
    {
        return dateTime.ToString(DateDefaultFormatString);
    }
}
