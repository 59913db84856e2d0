/*
 * Holds one process-wide instance that switches the app's culture. SetCulture changes the calling
 * thread's UI and formatting cultures, records the new culture, and passes it on to the shared
 * LocalizationStrings. It then raises PropertyChanged for every property. Strings and SetLogger
 * are static shortcuts onto that same LocalizationStrings instance.
 */
namespace Tormebex.Localization
{
    using System.ComponentModel;
    using System.Globalization;
    using System.Threading;
    using Microsoft.Extensions.Logging;

    public class LocalizationManager : INotifyPropertyChanged
    {
        public static LocalizationManager Instance { get; } = new LocalizationManager();

        private LocalizationManager()
        {
            // The display language, not the formatting culture: SetCulture skips a culture equal
            // to this one, so it must be the culture the strings are shown in.
            this.CurrentCulture = CultureInfo.CurrentUICulture;
        }

        public CultureInfo CurrentCulture { get; private set; }

        public static LocalizationStrings Strings => LocalizationStrings.Instance;

        public event PropertyChangedEventHandler? PropertyChanged;

        public void SetCulture(CultureInfo culture)
        {
            if (this.CurrentCulture.Equals(culture))
            {
                return;
            }

            // Only the calling thread's cultures change; other threads keep theirs.
            Thread.CurrentThread.CurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
            this.CurrentCulture = culture;
            Strings.SetCulture(culture);

            // A null property name tells listeners that all properties may have changed.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
        }

        public static void SetLogger(ILogger<LocalizationManager> logger)
        {
            Strings.SetLogger(logger);
        }
    }
}
