/*
 * Splash window that loads its XAML and then applies the language saved in user settings to
 * LocalizationManager. A mouse handler lets the user drag the window.
 */
namespace Tormebex.Wpf.Views
{
    using System.Globalization;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using Tormebex.Localization;
    public partial class SplashWindow : Window
    {
        public SplashWindow()
        {
            InitializeComponent();

            // This runs after InitializeComponent, once the window's XAML is loaded.
            SetupUserSettings();
        }
        private void SetupUserSettings()
        {
            var savedCulture = Tormebex.Wpf.Properties.Settings.Default.LanguageName;
            // An empty or unset saved name skips the call and leaves LocalizationManager's culture
            // as it was.
            if (!string.IsNullOrEmpty(savedCulture))
            {
                LocalizationManager.Instance.SetCulture(new CultureInfo(savedCulture));
            }
        }

        private void DragWindow(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
    }
}
