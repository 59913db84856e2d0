/*
 * Code-behind for a page whose date picker takes its display language from the current
 * localization culture.
 */
using Tormebex.Localization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Tormebex.Wpf.Views;
/// <summary>
/// Interaction logic for CalibrationCertificatePage.xaml
/// </summary>
public partial class CalibrationCertificatePage : UserControl
{
    public CalibrationCertificatePage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Runs on every Loaded event, so the picker uses the culture that is current when it is shown,
    /// not when it is built.
    /// </summary>
    private void dpCertificateDate_Loaded(object sender, RoutedEventArgs e)
    {
        dpCertificateDate.Language = XmlLanguage.GetLanguage(LocalizationManager.Instance.CurrentCulture.IetfLanguageTag);
    }
}
