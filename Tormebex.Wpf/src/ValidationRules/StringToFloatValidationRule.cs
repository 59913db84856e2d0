/*
 * Checks WPF binding input and accepts it only when its text parses as a float. Any other text
 * fails with a localized message.
 */
namespace Tormebex.Wpf.ValidationRules
{
    using System.Globalization;
    using System.Windows.Controls;
    using Tormebex.Localization;

    class StringToFloatValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // float.TryParse here uses the current thread culture for separators, not the
            // cultureInfo argument.
            if (float.TryParse(value.ToString(), out _))
            {
                return new ValidationResult(true, null);
            }
            // The failure text comes from LocalizationManager.Strings by its key.
            return new ValidationResult(false, LocalizationManager.Strings["ValidationResult.StringToFloat.FailMessage"]);
        }
    }
}
