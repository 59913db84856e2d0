using System.Globalization;
using System.Windows.Data;
using Tormebex.Localization;

namespace Tormebex.Wpf.Converters;

/// <summary>
/// Names a navigation item after its page: the page view model's type name without the
/// "PageViewModel" suffix picks the caption CommunicationWindow.Navigation.{name}.Caption.
/// </summary>
internal class PageViewModelTypeToCaptionConverter : IValueConverter
{
    private const string PageViewModelSuffix = "PageViewModel";

    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        if (value is not Type pageViewModelType)
        {
            return string.Empty;
        }

        var pageName = pageViewModelType.Name.EndsWith(PageViewModelSuffix)
            ? pageViewModelType.Name[..^PageViewModelSuffix.Length]
            : pageViewModelType.Name;
        return LocalizationManager.Strings[$"CommunicationWindow.Navigation.{pageName}.Caption"];
    }

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
