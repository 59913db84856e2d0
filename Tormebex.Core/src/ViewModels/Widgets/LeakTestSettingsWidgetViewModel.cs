/*
 * Edits a leak test's five settings as nullable copies and checks each one when it changes. The
 * generated On…Changed hooks store per-property messages in a dictionary, which is reported
 * through INotifyDataErrorInfo. Update loads a LeakTestSettings and Clear empties the fields.
 * GetCurrentTestSettings turns the fields back into a LeakTestSettings only when there are no
 * messages, no raised invalid flags and no nulls. HasErrors joins the dictionary with three
 * boolean flags that carry no message and are reset only by Update.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Tormebex.Protocol.Data.LeakTest;
using Tormebex.Protocol.Data.Units;

using Tormebex.Localization;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Tormebex.Core.Helpers;
using Tormebex.Protocol.Data;

namespace Tormebex.Core.ViewModels.Widgets {
    public partial class LeakTestSettingsWidgetViewModel : ObservableObject, INotifyDataErrorInfo {
        /// <summary>
        /// A key is present only while its property has at least one message: AddError always
        /// appends after creating the list, and ClearErrors removes the whole key. So a non-zero
        /// Count means some property currently has an error.
        /// </summary>
        private readonly Dictionary<string, List<string>> _propertyErrors = new Dictionary<string, List<string>>();

        private const int DefaultRunTimeInSeconds = 1;

        /// <summary>
        /// Both unit fields raise change notifications for this caption. When either unit is null,
        /// for example after Clear, the caption is an empty string.
        /// </summary>
        public string LeakRateUnitCaption {
            get {
                if (LeakRatePressureUnit != null && LeakRateTimeUnit != null)
                    return ToStringHelper.PressureAndTimeUnitsToRateUnitCaption(LeakRatePressureUnit.Value, LeakRateTimeUnit.Value);

                return string.Empty;
            }
        }

        /// <summary>
        /// Assigning through the generated properties runs each change hook, so out-of-range values
        /// coming from settings still get error messages. Precision is assigned before the maximum
        /// leak rate so that the rate's hook rounds with the new precision. The toolkit setter
        /// skips the hook when the value is unchanged, so any existing message for that property
        /// stays.
        /// </summary>
        public void Update(LeakTestSettings settings) {
            RunTimeInSeconds = settings.RunTimeInSeconds;
            LeakRatePressureUnit = settings.LeakPressureUnit;
            LeakRateTimeUnit = settings.LeakTimeUnit;
            LeakRateResolutionDigits = settings.LeakRatePrecision;
            MaximumAcceptedLeakRate = settings.MaximumLeakRate;

            IsRunTimeInSecondsInvalid = false;
            IsLeakRateResolutionDigitsInvalid = false;
            IsMaximumAcceptedLeakRateInvalid = false;
        }

        /// <summary>
        /// Setting each field to null runs its hook, which adds a ParameterNull message. The
        /// ClearErrors calls below then remove those messages, so an emptied form shows no errors
        /// even though HasNullData is true. The three invalid flags are left as they are.
        /// </summary>
        public void Clear() {
            RunTimeInSeconds = null;
            LeakRatePressureUnit = null;
            LeakRateTimeUnit = null;
            LeakRateResolutionDigits = null;
            MaximumAcceptedLeakRate = null;

            ClearErrors(nameof(RunTimeInSeconds));
            ClearErrors(nameof(LeakRatePressureUnit));
            ClearErrors(nameof(LeakRateTimeUnit));
            ClearErrors(nameof(LeakRateResolutionDigits));
            ClearErrors(nameof(MaximumAcceptedLeakRate));
        }

        /// <summary>
        /// Returns null while any message, invalid flag or null field remains. The null-forgiving
        /// operators below rely on the HasNullData test here. Precision is narrowed from int to
        /// sbyte.
        /// </summary>
        public LeakTestSettings? GetCurrentTestSettings() {
            if (HasErrors || HasNullData)
                return null;

            return new LeakTestSettings {
                RunTimeInSeconds = RunTimeInSeconds!.Value,
                LeakPressureUnit = LeakRatePressureUnit!.Value,
                LeakTimeUnit = LeakRateTimeUnit!.Value,
                LeakRatePrecision = (sbyte)LeakRateResolutionDigits!.Value,
                MaximumLeakRate = MaximumAcceptedLeakRate!.Value
            };
        }

        private bool IsDataInvalid =>
            IsRunTimeInSecondsInvalid ||
            IsLeakRateResolutionDigitsInvalid ||
            IsMaximumAcceptedLeakRateInvalid;

        /// <summary>
        /// The flags count even when the dictionary is empty, so a raised flag blocks
        /// GetCurrentTestSettings without showing any message.
        /// </summary>
        public bool HasErrors => _propertyErrors.Count > 0 || IsDataInvalid;

        /// <summary>
        /// Checked separately from HasErrors because Clear leaves nulls in place without any error
        /// entries.
        /// </summary>
        public bool HasNullData => RunTimeInSeconds == null ||
                                   LeakRatePressureUnit == null ||
                                   LeakRateTimeUnit == null ||
                                   LeakRateResolutionDigits == null ||
                                   MaximumAcceptedLeakRate == null;

        public event EventHandler<DataErrorsChangedEventArgs>? ErrorsChanged;

        /// <summary>
        /// A null name asks for entity-level errors, and none are kept, so it gets an empty
        /// sequence. An unknown name gets a new empty list that is not stored.
        /// </summary>
        public IEnumerable GetErrors(string? propertyName) {
            if (propertyName == null)
                return Enumerable.Empty<string>();
            if (!_propertyErrors.TryGetValue(propertyName, out var value))
                value = new List<string>();

            return value;
        }

        /// <summary>
        /// Duplicate messages are appended, not merged. ErrorsChanged fires on every call.
        /// </summary>
        public void AddError(string propertyName, string errorMessage) {
            if (!_propertyErrors.ContainsKey(propertyName)) {
                _propertyErrors.Add(propertyName, new List<string>());
            }

            _propertyErrors[propertyName].Add(errorMessage);
            OnErrorsChanged(propertyName);
        }

        /// <summary>
        /// Raises ErrorsChanged only when a key was actually removed, so clearing a property that
        /// has no errors stays silent.
        /// </summary>
        public void ClearErrors(string propertyName) {
            if (_propertyErrors.Remove(propertyName)) {
                OnErrorsChanged(propertyName);
            }
        }

        /// <summary>
        /// The event carries the property name, so bound controls call GetErrors again only for
        /// that property.
        /// </summary>
        private void OnErrorsChanged(string propertyName) {
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(HasErrors))]
        private int? _runTimeInSeconds;


        /// <summary>
        /// Old messages are cleared first so they don't pile up across edits. A null value gets the
        /// ParameterNull message. A non-null value gets the ValueLow or ValueHigh message, with the
        /// limit inserted into the localized template using invariant formatting.
        /// </summary>
        partial void OnRunTimeInSecondsChanged(int? value) {
            ClearErrors(nameof(RunTimeInSeconds));

            if (value != null) {
                if (RunTimeInSeconds < LeakTestSettings.MinimumRunTimeInSeconds) {
                    AddError(nameof(RunTimeInSeconds), string.Format(
                        provider: CultureInfo.InvariantCulture,
                        format: LocalizationManager.Strings["LeakTestSettings.RunTime.ValueLow.ErrorMessage"],
                        args: LeakTestSettings.MinimumRunTimeInSeconds));
                }

                if (RunTimeInSeconds > LeakTestSettings.MaximumRunTimeInSeconds) {
                    AddError(nameof(RunTimeInSeconds), string.Format(
                        provider: CultureInfo.InvariantCulture,
                        format: LocalizationManager.Strings["LeakTestSettings.RunTime.ValueHigh.ErrorMessage"],
                        args: LeakTestSettings.MaximumRunTimeInSeconds));
                }
            } else {
                AddError(nameof(RunTimeInSeconds), LocalizationManager.Strings["LeakTestSettings.ParameterNull.ErrorMessage"]);
            }
        }

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(LeakRateUnitCaption))]
        [NotifyPropertyChangedFor(nameof(HasErrors))]
        private PressureUnit? _leakRatePressureUnit;

        /// <summary>
        /// The unit has no range to check, so null is the only error.
        /// </summary>
        partial void OnLeakRatePressureUnitChanged(PressureUnit? value) {
            ClearErrors(nameof(LeakRatePressureUnit));

            if (value == null) {
                AddError(nameof(LeakRatePressureUnit), LocalizationManager.Strings["LeakTestSettings.ParameterNull.ErrorMessage"]);
            }
        }

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(LeakRateUnitCaption))]
        [NotifyPropertyChangedFor(nameof(HasErrors))]
        private TimeUnit? _leakRateTimeUnit;

        partial void OnLeakRateTimeUnitChanged(TimeUnit? value) {
            ClearErrors(nameof(LeakRateTimeUnit));

            if (value == null) {
                AddError(nameof(LeakRateTimeUnit), LocalizationManager.Strings["LeakTestSettings.ParameterNull.ErrorMessage"]);
            }
        }

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(HasErrors))]
        private int? _leakRateResolutionDigits;

        /// <summary>
        /// Follows the same clear, range-check and null pattern as run time. A new precision does
        /// not re-round a maximum leak rate that is already stored.
        /// </summary>
        partial void OnLeakRateResolutionDigitsChanged(int? value) {
            ClearErrors(nameof(LeakRateResolutionDigits));

            if (value != null) {
                if (LeakRateResolutionDigits < LeakTestSettings.MinimumLeakRatePrecision) {
                    AddError(nameof(LeakRateResolutionDigits), string.Format(
                        provider: CultureInfo.InvariantCulture,
                        format: LocalizationManager.Strings["LeakTestSettings.LeakRatePrecision.ValueLow.ErrorMessage"],
                        args: LeakTestSettings.MinimumLeakRatePrecision));
                }

                if (LeakRateResolutionDigits > LeakTestSettings.MaximumLeakRatePrecision) {
                    AddError(nameof(LeakRateResolutionDigits), string.Format(
                        provider: CultureInfo.InvariantCulture,
                        format: LocalizationManager.Strings["LeakTestSettings.LeakRatePrecision.ValueHigh.ErrorMessage"],
                        args: LeakTestSettings.MaximumLeakRatePrecision));
                }
            } else {
                AddError(nameof(LeakRateResolutionDigits), LocalizationManager.Strings["LeakTestSettings.ParameterNull.ErrorMessage"]);
            }
        }

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(HasErrors))]
        private float? _maximumAcceptedLeakRate;

        /// <summary>
        /// The hook writes the rounded value straight into the backing field, so neither the setter
        /// nor this hook runs again. It rounds with 3 digits when precision is null, and the range
        /// checks below compare the rounded value.
        /// </summary>
        partial void OnMaximumAcceptedLeakRateChanged(float? value) {
            ClearErrors(nameof(MaximumAcceptedLeakRate));

            if (value != null) {
                _maximumAcceptedLeakRate = DataRounder.Round(value ?? 1f, LeakRateResolutionDigits ?? 3);

                if (MaximumAcceptedLeakRate < LeakTestSettings.MinimumMaxLeakRate) {
                    AddError(nameof(MaximumAcceptedLeakRate), string.Format(
                        provider: CultureInfo.InvariantCulture,
                        format: LocalizationManager.Strings["LeakTestSettings.MaximumLeakRate.ValueLow.ErrorMessage"],
                        args: LeakTestSettings.MinimumMaxLeakRate));
                }

                if (MaximumAcceptedLeakRate > LeakTestSettings.MaximumMaxLeakRate) {
                    AddError(nameof(MaximumAcceptedLeakRate), string.Format(
                        provider: CultureInfo.InvariantCulture,
                        format: LocalizationManager.Strings["LeakTestSettings.MaximumLeakRate.ValueHigh.ErrorMessage"],
                        args: LeakTestSettings.MaximumMaxLeakRate));
                }
            } else {
                AddError(nameof(MaximumAcceptedLeakRate), LocalizationManager.Strings["LeakTestSettings.ParameterNull.ErrorMessage"]);
            }
        }

        /// <summary>
        /// This flag and the two below add no message and are set false only by Update. Each raises
        /// a HasErrors change notification when it changes.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(HasErrors))]
        private bool _isRunTimeInSecondsInvalid;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(HasErrors))]
        private bool _isLeakRateResolutionDigitsInvalid;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(HasErrors))]
        private bool _isMaximumAcceptedLeakRateInvalid;
    }
}
