using System.Collections;
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;

using Tormebex.Localization;
using Tormebex.Protocol.Data.Device;

namespace Tormebex.Core.ViewModels.Widgets;

/// <summary>
///     The view model for the serial number widget
/// </summary>
/// <seealso cref="INotifyDataErrorInfo" />
public partial class SerialNumberWidgetViewModel : ObservableObject, INotifyDataErrorInfo
{
    /// <summary>
    ///     Backfield for the property errors.
    /// </summary>
    private readonly Dictionary<string, List<string>> _propertyErrors = new Dictionary<string, List<string>>();

    /// <summary>
    ///     Gets or sets the number.
    /// </summary>
    /// <value>
    ///     The number.
    /// </value>
    [ObservableProperty]
    private string _number = string.Empty;

    /// <summary>
    ///     Gets or sets the year.
    /// </summary>
    /// <value>
    ///     The year.
    /// </value>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasErrors))]
    private int? _year;

    /// <summary>
    ///     Gets or sets the month.
    /// </summary>
    /// <value>
    ///     The month.
    /// </value>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasErrors))]
    private int? _month;

    /// <summary>
    ///     Gets or sets the order.
    /// </summary>
    /// <value>
    ///     The order.
    /// </value>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasErrors))]
    private int? _order;

    /// <summary>
    ///     Gets or sets the sequence.
    /// </summary>
    /// <value>
    ///     The sequence.
    /// </value>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasErrors))]
    private int? _sequence;

    /// <summary>
    ///     Gets or sets a value indicating whether the year has an invalid value.
    /// </summary>
    /// <value>
    ///     <c>true</c> if is year invalid; otherwise, <c>false</c>.
    /// </value>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasErrors))]
    private bool _isYearInvalid;

    /// <summary>
    ///     Gets or sets a value indicating whether the month has an invalid value.
    /// </summary>
    /// <value>
    ///     <c>true</c> if is month invalid; otherwise, <c>false</c>.
    /// </value>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasErrors))]
    private bool _isMonthInvalid;

    /// <summary>
    ///     Gets or sets a value indicating whether the order has an invalid value.
    /// </summary>
    /// <value>
    ///     <c>true</c> if is order invalid; otherwise, <c>false</c>.
    /// </value>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasErrors))]
    private bool _isOrderInvalid;

    /// <summary>
    ///     Gets or sets a value indicating whether the sequence has an invalid value.
    /// </summary>
    /// <value>
    ///     <c>true</c> if is sequence invalid; otherwise, <c>false</c>.
    /// </value>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasErrors))]
    private bool _isSequenceInvalid;

    /// <summary>
    ///     Gets a value indicating whether is data invalid.
    /// </summary>
    /// <value>
    ///     <c>true</c> if is data invalid; otherwise, <c>false</c>.
    /// </value>
    public bool IsDataInvalid => IsYearInvalid || IsMonthInvalid || IsOrderInvalid || IsSequenceInvalid;

    /// <summary>
    ///     Gets a value indicating whether this instance has errors.
    /// </summary>
    /// <value>
    ///     <c>true</c> if this instance has errors; otherwise, <c>false</c>.
    /// </value>
    public bool HasErrors => _propertyErrors.Count > 0 || IsDataInvalid;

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
        // Same contract as the sensor limits widget: null gives nothing, any other name is looked
        // up and a miss returns an unstored empty list.
        if (propertyName is null)
        {
            return Enumerable.Empty<string>();
        }

        return _propertyErrors.GetValueOrDefault(propertyName, new List<string>());
    }

    /// <summary>
    ///     Gets the current serial number if a valid value is set; otherwise, <c>null</c>.
    /// </summary>
    public SerialNumber? GetCurrentSerialNumber()
    {
        // Requires all four parts, no externally set invalid flag and no range error recorded by
        // the change handlers.
        if (Year.HasValue &&
            Month.HasValue &&
            Order.HasValue &&
            Sequence.HasValue &&
            HasErrors is false)
        {
            // Within the ranges checked by the change handlers the casts lose nothing: 99 fits in
            // byte, 999 in ushort and 99999 in uint.
            return new SerialNumber((byte)Year, (byte)Month, (ushort)Order, (uint)Sequence);
        }

        return null;
    }

    /// <summary>
    ///     Updates the specified serial number.
    /// </summary>
    /// <param name="serialNumber">The serial number.</param>
    public void Update(SerialNumber serialNumber)
    {
        // Number is only refreshed here and is not rebuilt when the individual parts are edited
        // later.
        Number = serialNumber.ToString();

        // Each assignment runs its change handler, so parts outside the accepted ranges, such as a
        // month of 13, still record errors.
        Year = serialNumber.Year;
        Month = serialNumber.Month;
        Order = serialNumber.Order;
        // Converts the unsigned sequence to int for the nullable property.
        Sequence = (int)serialNumber.Sequence;

        // The flags are reset after the parts are assigned, so the loaded serial number starts
        // without externally flagged parts.
        IsYearInvalid = false;
        IsMonthInvalid = false;
        IsOrderInvalid = false;
        IsSequenceInvalid = false;
    }

    /// <summary>
    ///     Adds the error.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="errorMessage">The error message.</param>
    public void AddError(string propertyName, string errorMessage)
    {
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
    ///     Called when the year changed.
    /// </summary>
    /// <param name="value">The value.</param>
    partial void OnYearChanged(int? value)
    {
        // Cleared first so each new value replaces the previous message rather than adding to it.
        ClearErrors(nameof(Year));

        if (value is null)
        {
            AddError(nameof(Year), LocalizationManager.Strings["SerialNumber.ParameterNull.ErrorMessage"]);
            return;
        }

        // Inclusive range 1 to 99; zero is rejected.
        if (value is < SerialNumber.MinimumYear or > SerialNumber.MaximumYear)
        {
            AddError(nameof(Year), LocalizationManager.Strings["SerialNumber.ValueOutOfLimits.ErrorMessage"]);
        }
    }

    /// <summary>
    ///     Called when the month changed.
    /// </summary>
    /// <param name="value">The value.</param>
    partial void OnMonthChanged(int? value)
    {
        ClearErrors(nameof(Month));

        if (value is null)
        {
            AddError(nameof(Month), LocalizationManager.Strings["SerialNumber.ParameterNull.ErrorMessage"]);
            return;
        }

        // Inclusive range 1 to 12, one per calendar month.
        if (value is < SerialNumber.MinimumMonth or > SerialNumber.MaximumMonth)
        {
            AddError(nameof(Month), LocalizationManager.Strings["SerialNumber.ValueOutOfLimits.ErrorMessage"]);
        }
    }

    /// <summary>
    ///     Called when the order changed.
    /// </summary>
    /// <param name="value">The value.</param>
    partial void OnOrderChanged(int? value)
    {
        ClearErrors(nameof(Order));

        if (value is null)
        {
            AddError(nameof(Order), LocalizationManager.Strings["SerialNumber.ParameterNull.ErrorMessage"]);
            return;
        }

        // Inclusive range 1 to 999; zero is rejected.
        if (value is < SerialNumber.MinimumOrder or > SerialNumber.MaximumOrder)
        {
            AddError(nameof(Order), LocalizationManager.Strings["SerialNumber.ValueOutOfLimits.ErrorMessage"]);
        }
    }

    /// <summary>
    ///     Called when the sequence changed.
    /// </summary>
    /// <param name="value">The value.</param>
    partial void OnSequenceChanged(int? value)
    {
        ClearErrors(nameof(Sequence));

        if (value is null)
        {
            AddError(nameof(Sequence), LocalizationManager.Strings["SerialNumber.ParameterNull.ErrorMessage"]);
            return;
        }

        // Inclusive range 1 to 99999; zero and negative values are rejected.
        if (value is < 1 or > 99999)
        {
            AddError(nameof(Sequence), LocalizationManager.Strings["SerialNumber.ValueOutOfLimits.ErrorMessage"]);
        }
    }
}
