/*
 * Holds data-log settings as nullable, editable fields and checks each one as it changes,
 * reporting problems through INotifyDataErrorInfo. The constructor fixes the interval and
 * sample-count limits and the pressure base unit and precision, using defaults where model or
 * device info is missing. Setting a property, directly or through Update, runs its generated
 * change hook. That hook clears the property's errors, may round the value, and adds range or null
 * messages. GetCurrentSettings builds a LogSettings only while there are no errors, no raised
 * invalid flags and no null fields, and returns null otherwise.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Tormebex.Localization;
using Tormebex.Protocol.Data;
using Tormebex.Protocol.Data.Datalog;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.Device.ModelInformation;
using Tormebex.Protocol.Data.Units;
using System.Collections;
using System.ComponentModel;
using System.Globalization;

namespace Tormebex.Core.ViewModels.Widgets
{
    /// <summary>
    /// DataLogSettings Viewmodel
    /// </summary>
    public partial class LogSettingsWidgetViewModel : ObservableObject, INotifyDataErrorInfo
    {
        /// <summary>
        /// Error messages keyed by property name. ClearErrors removes a whole key, so a key exists
        /// only while it holds at least one message, and a non-zero Count means some property has
        /// errors.
        /// </summary>
        private readonly Dictionary<string, List<string>> _propertyErrors;

        /// <summary>
        /// These limits are set once in the constructor and used in every range check and in the
        /// interval rounding. Both bounds are inclusive, so a value equal to a limit passes.
        /// </summary>
        private readonly float _minimumIntervalInSeconds;
        private readonly float _maximumIntervalInSeconds;
        private readonly int _minimumNumberOfSamples;
        private readonly int _maximumNumberOfSamples;
        /// <summary>
        /// The device's own pressure unit and its precision. OnPressureUnitChanged converts these
        /// into TripPressureUnitPrecision for the selected unit.
        /// </summary>
        private readonly PressureUnit _pressureBaseUnit;
        private readonly int _pressureBaseUnitPrecision;

        /// <summary>
        /// Each change raises a HasErrors notification as well, because the change hook may add or
        /// remove errors. The hook runs only when the new value differs from the stored one.
        /// </summary>
        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasErrors))]
        private float? _measurementIntervalInSeconds;
        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasErrors))]
        private int? _maxNumberOfSamples;
        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasErrors))]
        private LogMode? _mode;
        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasErrors))]
        private float? _tripSetpoint;
        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasErrors))]
        private float? _tripReset;
        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasErrors))]
        private LogMeasurement? _pressureMeasurement;
        /// <summary>
        /// An Array with <see cref="LogMeasurement"/> that are allowed for Pressures
        /// </summary>
        public IReadOnlyCollection<LogMeasurement> AllowedPressureMeasurements { get; }
        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasErrors))]
        private PressureUnit? _pressureUnit;
        /// <summary>
        /// Derived, not validated. OnPressureUnitChanged sets it, and the trip setpoint and reset
        /// hooks use it as the number of decimals to round to.
        /// </summary>
        [ObservableProperty]
        private int _tripPressureUnitPrecision;
        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasErrors))]
        private LogMeasurement? _temperatureMeasurement;
        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasErrors))]
        private TemperatureUnit? _temperatureUnit;

        /// <summary>
        /// These flags feed HasErrors but are not checked against any value here. This class only
        /// resets them, in Update, so any true value comes from a caller through the public
        /// setters.
        /// </summary>
        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasErrors))]
        private bool _isMeasurementIntervalInvalid;
        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasErrors))]
        private bool _isMaxNumberOfSamplesInvalid;
        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasErrors))]
        private bool _isTripSetpointInvalid;
        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasErrors))]
        private bool _isTripResetInvalid;

        /// <summary>
        /// Takes the interval and sample-count limits from the model and the base unit and precision
        /// from the device; without them, the defaults of LogSettings, UnitConverter and DataRounder
        /// apply.
        /// </summary>
        public LogSettingsWidgetViewModel(DeviceModelInformation? modelInfo, DeviceInformation? deviceInfo)
        {
            _propertyErrors = new Dictionary<string, List<string>>();
            // With a null modelInfo or deviceInfo, every limit and the base unit fall back to the
            // shared defaults.
            _minimumIntervalInSeconds = modelInfo?.LogInfo.MinimumMeasurementIntervalInSeconds ?? LogSettings.DefaultMinimumIntervalInSeconds;
            _maximumIntervalInSeconds = modelInfo?.LogInfo.MaximumMeasurementIntervalInSeconds ?? LogSettings.DefaultMaximumIntervalInSeconds;
            _minimumNumberOfSamples = modelInfo?.LogInfo.MinimumNumberOfSamples ?? LogSettings.DefaultMinimumMaxNumberOfSamples;
            _maximumNumberOfSamples = modelInfo?.LogInfo.MaximumNumberOfSamples ?? LogSettings.DefaultMaximumMaxNumberOfSamples;
            _pressureBaseUnit = deviceInfo?.PressureBaseUnit ?? UnitConverter.DefaultBasePressureUnit;
            _pressureBaseUnitPrecision = deviceInfo?.PressureBaseUnitPrecision ?? DataRounder.FallbackPressurePrecision;
            // Pressure is always logged, so None is not offered for it.
            AllowedPressureMeasurements = Enum.GetValues<LogMeasurement>().Where(measurement => measurement != LogMeasurement.None).ToArray();
        }

        /// <summary>
        /// Update all Parameters using a <seealso cref="LogSettings"/>
        /// </summary>
        /// <param name="settings">New Settings</param>
        public void Update(LogSettings settings)
        {
            MeasurementIntervalInSeconds = settings.MeasurementIntervalInSeconds;
            MaxNumberOfSamples = settings.MaxNumberOfSamples;
            Mode = settings.Mode;
            PressureMeasurement = settings.PressureMeasurement;
            // PressureUnit is assigned before TripSetpoint and TripReset. Its hook updates
            // TripPressureUnitPrecision first, so the trip values are then rounded for the new
            // unit. Swapping the order would round them with the previous unit's precision.
            PressureUnit = settings.PressureUnit;
            TemperatureMeasurement = settings.TemperatureMeasurement;
            TemperatureUnit = settings.TemperatureUnit;
            TripSetpoint = settings.TripSetpoint;
            TripReset = settings.TripReset;

            // The flags are reset after the values are assigned, so invalid marks left over from
            // earlier input no longer hold HasErrors at true once valid settings have been loaded.
            IsMeasurementIntervalInvalid = false;
            IsMaxNumberOfSamplesInvalid = false;
            IsTripSetpointInvalid = false;
            IsTripResetInvalid = false;
        }

        #region INotifyDataErrorInfo
        /// <summary>
        /// Combines the externally set invalid flags. HasErrors ORs this with the error dictionary,
        /// so either source alone blocks GetCurrentSettings.
        /// </summary>
        private bool IsDataInvalid => IsMeasurementIntervalInvalid ||
                                      IsMaxNumberOfSamplesInvalid ||
                                      IsTripSetpointInvalid ||
                                      IsTripResetInvalid;

        /// <inheritdoc />
        public bool HasErrors => _propertyErrors.Count > 0 || IsDataInvalid;

        /// <summary>
        /// Indicates if the currently has NULL Data
        /// </summary>
        public bool HasNullData
            => !(MeasurementIntervalInSeconds.HasValue &&
                Mode.HasValue &&
                MaxNumberOfSamples.HasValue &&
                TripSetpoint.HasValue &&
                TripReset.HasValue &&
                PressureUnit.HasValue &&
                PressureMeasurement.HasValue &&
                TemperatureUnit.HasValue &&
                TemperatureMeasurement.HasValue);

        /// <inheritdoc />
        public event EventHandler<DataErrorsChangedEventArgs>? ErrorsChanged;

        /// <inheritdoc />
        public IEnumerable GetErrors(string? propertyName)
            => propertyName == null
                ? Enumerable.Empty<string>()
                : _propertyErrors.GetValueOrDefault(propertyName, new List<string>());

        /// <inheritdoc />
        public void AddError(string propertyName, string errorMessage)
        {
            // The list is created on the first error. Later messages for the same property are
            // appended, so GetErrors can return several messages together.
            if (!_propertyErrors.ContainsKey(propertyName))
            {
                _propertyErrors.Add(propertyName, new List<string>());
            }
            _propertyErrors[propertyName].Add(errorMessage);
            // ErrorsChanged is raised once per added message.
            OnErrorsChanged(propertyName);
        }

        /// <inheritdoc />
        public void ClearErrors(string propertyName)
        {
            // The event is raised only if the property actually had errors, so clearing a property
            // that has none is silent.
            if (_propertyErrors.Remove(propertyName))
            {
                OnErrorsChanged(propertyName);
            }
        }

        private void OnErrorsChanged(string propertyName)
        {
            // Bound views re-query GetErrors for this property name when this event fires.
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }
        #endregion INotifyDataErrorInfo

        /// <summary>
        /// Each hook clears first and then rebuilds the property's errors from the new value, so
        /// messages for an old value never outlive it.
        /// </summary>
        partial void OnMeasurementIntervalInSecondsChanged(float? value)
        {
            ClearErrors(nameof(MeasurementIntervalInSeconds));
            if (value.HasValue)
            {
                // Writes the backing field directly, so the setter and this hook are not
                // re-entered. The generated setter raises PropertyChanged after this hook returns,
                // so listeners read the rounded value. The result is a multiple of the minimum
                // interval: with a minimum of 0.5, it is a multiple of 0.5.
                _measurementIntervalInSeconds =
                    DataRounder.RoundToMultiple(MeasurementIntervalInSeconds ?? _minimumIntervalInSeconds, _minimumIntervalInSeconds);

                // The range check runs on the rounded value. Low and high are exclusive branches,
                // so at most one range message is added.
                if (MeasurementIntervalInSeconds < _minimumIntervalInSeconds)
                {
                    AddError(
                        nameof(MeasurementIntervalInSeconds),
                        string.Format(
                            CultureInfo.InvariantCulture,
                            LocalizationManager.Strings["LogSettings.MeasurementInterval.ValueLow.ErrorMessage"],
                            _minimumIntervalInSeconds));
                }
                else if (MeasurementIntervalInSeconds > _maximumIntervalInSeconds)
                {
                    AddError(
                        nameof(MeasurementIntervalInSeconds),
                        string.Format(
                            CultureInfo.InvariantCulture,
                            LocalizationManager.Strings["LogSettings.MeasurementInterval.ValueHigh.ErrorMessage"],
                            _maximumIntervalInSeconds));
                }
            }
            else
            {
                // Clearing the field yields a required-value message instead of a range check.
                AddError(nameof(MeasurementIntervalInSeconds), LocalizationManager.Strings["LogSettings.ParameterNull.ErrorMessage"]);
            }
        }

        partial void OnMaxNumberOfSamplesChanged(int? value)
        {
            ClearErrors(nameof(MaxNumberOfSamples));
            if (value.HasValue)
            {
                // Sample counts are integers and are not rounded, only range-checked against the
                // model limits.
                if (MaxNumberOfSamples < _minimumNumberOfSamples)
                {
                    AddError(
                        nameof(MaxNumberOfSamples),
                        string.Format(
                            CultureInfo.InvariantCulture,
                            LocalizationManager.Strings["LogSettings.MaxNumberOfSamples.ValueLow.ErrorMessage"],
                            _minimumNumberOfSamples));
                }
                if (MaxNumberOfSamples > _maximumNumberOfSamples)
                {
                    AddError(
                        nameof(MaxNumberOfSamples),
                        string.Format(
                            CultureInfo.InvariantCulture,
                            LocalizationManager.Strings["LogSettings.MaxNumberOfSamples.ValueHigh.ErrorMessage"],
                            _maximumNumberOfSamples));
                }
            }
            else
            {
                AddError(nameof(MaxNumberOfSamples), LocalizationManager.Strings["LogSettings.ParameterNull.ErrorMessage"]);
            }
        }

        /// <summary>
        /// Mode is only checked for null, because any LogMode value is accepted.
        /// </summary>
        partial void OnModeChanged(LogMode? value)
        {
            ClearErrors(nameof(Mode));
            if (!value.HasValue)
            {
                AddError(nameof(Mode), LocalizationManager.Strings["LogSettings.ParameterNull.ErrorMessage"]);
            }
        }

        partial void OnTripSetpointChanged(float? value)
        {
            ClearErrors(nameof(TripSetpoint));
            if (value.HasValue)
            {
                // Rounded to the precision in effect at this moment. If PressureUnit changes
                // afterwards, this stored value is not rounded again.
                _tripSetpoint = DataRounder.Round(value.GetValueOrDefault(), TripPressureUnitPrecision);
            }
            else
            {
                AddError(nameof(TripSetpoint), LocalizationManager.Strings["LogSettings.ParameterNull.ErrorMessage"]);
            }
        }

        /// <summary>
        /// Follows the same rule as the trip setpoint: round when a value is present, and report an
        /// error when it is null.
        /// </summary>
        partial void OnTripResetChanged(float? value)
        {
            ClearErrors(nameof(TripReset));
            if (value.HasValue)
            {
                _tripReset = DataRounder.Round(value.GetValueOrDefault(), TripPressureUnitPrecision);
            }
            else
            {
                AddError(nameof(TripReset), LocalizationManager.Strings["LogSettings.ParameterNull.ErrorMessage"]);
            }
        }

        /// <summary>
        /// Pressure measurement is only null-checked. The offered choices come from
        /// AllowedPressureMeasurements, which excludes None.
        /// </summary>
        partial void OnPressureMeasurementChanged(LogMeasurement? value)
        {
            ClearErrors(nameof(PressureMeasurement));
            if (!value.HasValue)
            {
                AddError(nameof(PressureMeasurement), LocalizationManager.Strings["LogSettings.ParameterNull.ErrorMessage"]);
            }
        }

        partial void OnPressureUnitChanged(PressureUnit? value)
        {
            ClearErrors(nameof(PressureUnit));
            if (!value.HasValue)
            {
                AddError(nameof(PressureUnit), LocalizationManager.Strings["LogSettings.ParameterNull.ErrorMessage"]);
            }
            else
            {
                // Converts the device's base precision into the decimals that suit the selected
                // unit. When the unit becomes null, the previous precision is kept.
                TripPressureUnitPrecision = UnitConverter.ConvertPressurePrecision(_pressureBaseUnitPrecision, _pressureBaseUnit, value.GetValueOrDefault());
            }
        }

        partial void OnTemperatureMeasurementChanged(LogMeasurement? value)
        {
            ClearErrors(nameof(TemperatureMeasurement));
            if (!value.HasValue)
            {
                AddError(nameof(TemperatureMeasurement), LocalizationManager.Strings["LogSettings.ParameterNull.ErrorMessage"]);
            }
        }

        /// <summary>
        /// Temperature unit and measurement are only null-checked, like Mode.
        /// </summary>
        partial void OnTemperatureUnitChanged(TemperatureUnit? value)
        {
            ClearErrors(nameof(TemperatureUnit));
            if (!value.HasValue)
            {
                AddError(nameof(TemperatureUnit), LocalizationManager.Strings["LogSettings.ParameterNull.ErrorMessage"]);
            }
        }

        public LogSettings? GetCurrentSettings()
        {
            // HasErrors alone does not cover the case where a field is null but has no recorded
            // error, for example before any hook has run. HasNullData catches that case.
            if (HasErrors || HasNullData)
            {
                return null;
            }

            // Each null-forgiving cast cannot meet null here, because HasNullData was false above.
            return new LogSettings
            {
                MeasurementIntervalInSeconds = (float)MeasurementIntervalInSeconds!,
                Mode = (LogMode)Mode!,
                MaxNumberOfSamples = (int)MaxNumberOfSamples!,
                TripSetpoint = (float)TripSetpoint!,
                TripReset = (float)TripReset!,
                PressureUnit = (PressureUnit)PressureUnit!,
                PressureMeasurement = (LogMeasurement)PressureMeasurement!,
                TemperatureUnit = (TemperatureUnit)TemperatureUnit!,
                TemperatureMeasurement = (LogMeasurement)TemperatureMeasurement!
            };
        }
    }
}
