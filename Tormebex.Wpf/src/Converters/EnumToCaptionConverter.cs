/*
 * Turns enum values bound in the views into display captions: Convert matches the value's runtime
 * type against a fixed set of enums and hands it to the matching ToStringHelper method, and passes
 * anything else through unchanged. The conversion runs one way only.
 */
using System.Globalization;
using System.Windows.Data;
using Tormebex.Core.Helpers;
using Tormebex.Core.Models;
using Tormebex.Protocol.Data.Datalog;
using Tormebex.Protocol.Data.LeakTest;
using Tormebex.Protocol.Data.Sensor;
using Tormebex.Protocol.Data.Settings;
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Wpf.Converters;

/// <summary>
/// Shows an enum value by its caption from ToStringHelper; any other value is shown as it is, so
/// the selected values bound back to the view models stay enum values.
/// </summary>
internal class EnumToCaptionConverter : IValueConverter
{
    /// <summary>
    /// Each arm tests a distinct type, so their order does not matter. A null value falls to the
    /// discard arm and comes back as null. Enums not listed here, such as LogStatus, come back as
    /// the enum value itself.
    /// </summary>
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => value switch
    {
        LogMode mode => ToStringHelper.LogModeToCaption(mode),
        LogMeasurement measurement => ToStringHelper.LogMeasurementToCaption(measurement),
        PressureUnit pressureUnit => ToStringHelper.PressureUnitToCaption(pressureUnit),
        TemperatureUnit temperatureUnit => ToStringHelper.TemperatureUnitToCaption(temperatureUnit),
        TimeUnit timeUnit => ToStringHelper.TimeUnitToCaption(timeUnit),
        AutoOffMode autoOffMode => ToStringHelper.AutoOffModeToCaption(autoOffMode),
        MemoryResetLevel resetLevel => ToStringHelper.MemoryResetLevelToCaption(resetLevel),
        PressureSensorType pressureType => ToStringHelper.PressureTypeToCaption(pressureType),
        SensorAccuracyClass accuracyClass => ToStringHelper.AccuracyClassToCaption(accuracyClass),
        UserLanguage language => ToStringHelper.UserLanguageToCaption(language),
        LeakTestRecipeStatus recipeStatus => ToStringHelper.LeakTestRecipeStatusToCaption(recipeStatus),
        _ => value,
    };

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        // A binding that writes back through this converter gets this exception, so the converter
        // suits one-way bindings only.
        throw new NotSupportedException();
    }
}
