/*
 * Checks WPF binding input and accepts it only when its text parses as an int. Any other text
 * fails with a localized message.
 */
namespace Tormebex.Wpf.ValidationRules
{
    using System.Globalization;
    using System.Windows.Controls;
    using Tormebex.Localization;

    class StringToIntValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // int.TryParse rejects decimals and values beyond Int32's range, such as 2147483648.
            if (int.TryParse(value.ToString(), out _))
            {
                return new ValidationResult(true, null);
            }
            // The failure text comes from LocalizationManager.Strings by its key.
            return new ValidationResult(false, LocalizationManager.Strings["ValidationResult.StringToInt.FailMessage"]);
        }
    }
}
