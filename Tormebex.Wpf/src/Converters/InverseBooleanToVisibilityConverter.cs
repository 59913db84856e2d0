using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Tormebex.Wpf.Converters;

/// <summary>
/// Shows an element while a flag is false: true gives Collapsed, anything else Visible.
/// </summary>
internal class InverseBooleanToVisibilityConverter : IValueConverter
{
    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        return value is true ? Visibility.Collapsed : Visibility.Visible;
    }

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
