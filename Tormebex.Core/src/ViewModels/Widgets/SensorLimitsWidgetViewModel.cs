using System.Collections;
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;

using Tormebex.Localization;

namespace Tormebex.Core.ViewModels.Widgets;

/// <summary>
///     The view model for the sensor limits widget
/// </summary>
/// <seealso cref="INotifyDataErrorInfo" />
public partial class SensorLimitsWidgetViewModel : ObservableObject, INotifyDataErrorInfo
{
    /// <summary>
    ///     Backfield for the property errors.
    /// </summary>
    private readonly Dictionary<string, List<string>> _propertyErrors = new Dictionary<string, List<string>>();

    /// <summary>
    ///     Gets or sets the true upper sensor limit.
    /// </summary>
    /// <value>
    ///     The true upper sensor limit.
    /// </value>
    [ObservableProperty]
    private float? _trueUpperSensorLimit;

    /// <summary>
    ///     Gets or sets the true lower sensor limit.
    /// </summary>
    /// <value>
    ///     The true lower sensor limit.
    /// </value>
    [ObservableProperty]
    private float? _trueLowerSensorLimit;

    /// <summary>
    ///     Gets or sets the upper sensor limit.
    /// </summary>
    /// <value>
    ///     The upper sensor limit.
    /// </value>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasErrors))]
    private float? _upperSensorLimit;

    /// <summary>
    ///     Gets or sets the lower sensor limit.
    /// </summary>
    /// <value>
    ///     The lower sensor limit.
    /// </value>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasErrors))]
    private float? _lowerSensorLimit;

    /// <summary>
    ///     Gets or sets a value indicating whether this instance has an invalid value.
    /// </summary>
    /// <value>
    ///     <c>true</c> if this instance has an invalid value; otherwise, <c>false</c>.
    /// </value>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasErrors))]
    private bool _isLimitInvalid;

    /// <summary>
    ///     Gets a value indicating whether this instance has errors.
    /// </summary>
    /// <value>
    ///     <c>true</c> if this instance has errors; otherwise, <c>false</c>.
    /// </value>
    public bool HasErrors => _propertyErrors.Count > 0 || IsLimitInvalid;

    /// <summary>
    ///     Updates the configured limits.
    /// </summary>
    /// <param name="lowerSensorLimit">The lower sensor limit.</param>
    /// <param name="upperSensorLimit">The upper sensor limit.</param>
    public void UpdateConfiguredLimits(float lowerSensorLimit, float upperSensorLimit)
    {
        // Lower is set first, so its handler compares against the old upper and may record a
        // transient "too high" error. Setting upper next clears that error once the new pair is
        // ordered.
        LowerSensorLimit = lowerSensorLimit;
        UpperSensorLimit = upperSensorLimit;
        // Resets only the external flag; property errors come from the change handlers above.
        IsLimitInvalid = false;
    }

    /// <summary>
    ///     Occurs when the validation errors have changed for a property or for the entire object.
    /// </summary>
    public event EventHandler<DataErrorsChangedEventArgs>? ErrorsChanged;

    /// <summary>
    ///     Gets the validation errors for a specified property or for the entire object.
    /// </summary>
    /// <param name="propertyName">
    ///     The name of the property to retrieve validation errors for;
    ///     or <see langword="null" /> or <see cref="string.Empty" />, to retrieve entity-level errors.
    /// </param>
    public IEnumerable GetErrors(string? propertyName)
    {
        // A null name yields no errors. An empty name falls through to the dictionary lookup,
        // which finds nothing unless an error was added under that key.
        if (propertyName is null)
        {
            return Enumerable.Empty<string>();
        }

        // A miss returns a fresh empty list that is not stored, so callers never see a shared
        // instance.
        return _propertyErrors.GetValueOrDefault(propertyName, new List<string>());
    }

    /// <summary>
    ///     Adds the error.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="errorMessage">The error message.</param>
    public void AddError(string propertyName, string errorMessage)
    {
        // Messages accumulate per property; each call raises ErrorsChanged even if the same text
        // is already listed.
        if (!_propertyErrors.ContainsKey(propertyName))
        {
            _propertyErrors.Add(propertyName, new List<string>());
        }

        _propertyErrors[propertyName].Add(errorMessage);
        OnErrorsChanged(propertyName);
    }

    /// <summary>
    ///     Clears the errors.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    public void ClearErrors(string propertyName)
    {
        // ErrorsChanged is raised only when an entry was actually removed, so repeated clears stay
        // silent.
        if (_propertyErrors.Remove(propertyName))
        {
            OnErrorsChanged(propertyName);
        }
    }

    /// <summary>
    ///     Called when the errors changed.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    private void OnErrorsChanged(string propertyName)
    {
        ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
    }

    /// <summary>
    ///     Called when the upper sensor limit changed.
    /// </summary>
    /// <param name="value">The value.</param>
    partial void OnUpperSensorLimitChanged(float? value)
    {
        // Cleared first so re-validation replaces earlier messages instead of appending to them.
        ClearErrors(nameof(UpperSensorLimit));

        if (value is null)
        {
            AddError(nameof(UpperSensorLimit), LocalizationManager.Strings["SensorLimits.ParameterNull.ErrorMessage"]);
            return;
        }

        // The lifted comparison is false when LowerSensorLimit is null, so a missing lower limit
        // never flags the upper. Equal values are rejected: lower 10 with upper 10 is an error.
        if (value <= LowerSensorLimit)
        {
            AddError(nameof(UpperSensorLimit), LocalizationManager.Strings["SensorLimits.UpperLimitTooLow.ErrorMessage"]);
        }
        else if (LowerSensorLimit.HasValue)
        {
            // The lower limit's "too high" error was judged against the previous upper, so it is
            // dropped once the pair is ordered. A null lower keeps its own null error.
            ClearErrors(nameof(LowerSensorLimit));
        }
    }

    /// <summary>
    ///     Called when the lower sensor limit changed.
    /// </summary>
    /// <param name="value">The value.</param>
    partial void OnLowerSensorLimitChanged(float? value)
    {
        ClearErrors(nameof(LowerSensorLimit));

        if (value is null)
        {
            AddError(nameof(LowerSensorLimit), LocalizationManager.Strings["SensorLimits.ParameterNull.ErrorMessage"]);
            return;
        }

        // False when UpperSensorLimit is null; equality is rejected as with the upper limit.
        if (value >= UpperSensorLimit)
        {
            AddError(nameof(LowerSensorLimit), LocalizationManager.Strings["SensorLimits.LowerLimitTooHigh.ErrorMessage"]);
        }
        else if (UpperSensorLimit.HasValue)
        {
            // Mirrors the upper handler by dropping the partner's stale "too low" error.
            ClearErrors(nameof(UpperSensorLimit));
        }
    }
}
