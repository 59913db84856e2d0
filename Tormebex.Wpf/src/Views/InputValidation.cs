using System.Windows;
using System.Windows.Controls;

namespace Tormebex.Wpf.Views;

/// <summary>
/// Text that a text box's validation rule (or the conversion to the bound type) refuses never
/// reaches the view model; the widgets' Is...Invalid flags are how the views tell them so.
/// </summary>
internal static class InputValidation
{
    /// <summary>
    /// True while the input holds refused text; errors the view model reports itself do not count.
    /// </summary>
    public static bool HasRefusedInput(DependencyObject input)
    {
        return Validation.GetErrors(input).Any(error => error.RuleInError is not NotifyDataErrorValidationRule);
    }
}
