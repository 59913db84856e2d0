/*
 * Looks up localized text by key for one shared instance, using its own stored culture rather than
 * the thread's. The indexer asks the Strings resource class's ResourceManager for the key. A
 * missing key yields "??", and it is logged as an error once SetLogger has supplied a logger.
 * LocalizationManager calls SetCulture, which changes the stored culture and signals listeners so
 * that indexer bindings read again.
 */
namespace Tormebex.Localization
{
    using System.ComponentModel;
    using System.Globalization;
    using Tormebex.Localization.Resources;
    using Microsoft.Extensions.Logging;

    public class LocalizationStrings : INotifyPropertyChanged
    {
        private const string FallbackString = "??";

        private ILogger<LocalizationManager>? _logger;

        private LocalizationStrings()
        {
            // Strings start in the display language, as LocalizationManager does.
            this.CurrentCulture = CultureInfo.CurrentUICulture;
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        public static LocalizationStrings Instance { get; } = new LocalizationStrings();

        private CultureInfo CurrentCulture { get; set; }

        public string this[string resourceKey]
        {
            get
            {
                // ResourceManager falls back through parent cultures to the neutral resources, so
                // null means the key exists in none of them.
                var value = Strings.ResourceManager.GetString(resourceKey, this.CurrentCulture);

                if (value is null && this._logger is not null)
                {
                    this._logger.LogError(
                        "Could not find string associated with resource key '{ResourceKey}' and culture '{CultureName}'.",
                        resourceKey,
                        this.CurrentCulture.Name);
                }

                return value ?? FallbackString;
            }
        }

        internal void SetCulture(CultureInfo culture)
        {
            if (this.CurrentCulture.Equals(culture))
            {
                return;
            }

            this.CurrentCulture = culture;

            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
        }

        internal void SetLogger(ILogger<LocalizationManager> logger)
        {
            this._logger = logger;
        }
    }
}
