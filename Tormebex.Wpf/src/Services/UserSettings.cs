/*
 * Exposes user preferences backed by the application's settings store. Each setter saves the store
 * right away, so every change persists on its own. Setting the language also switches the UI
 * culture. The export services read company, department and logo path from here when stamping
 * reports.
 */
using Tormebex.Core.Models;
using Tormebex.Core.Services;
using Tormebex.Wpf.Converters;
using System.Globalization;

namespace Tormebex.Wpf.Services
{
    internal class UserSettings : IUserSettings
    {
        private const int FactoryAccessCode = 4567; // Factory access code.
        /// <summary>
        /// These length limits are public for callers to apply; the setters below store values as
        /// given.
        /// </summary>
        public const int CompanyNameMaxChars = 32;
        public const int DepartmentNameMaxChars = 32;
        public const int ExtraReportInfoMaxChars = 64;

        /// <inheritdoc/>
        public bool FactoryAccessGranted
        {
            // There's no need to set GeneratedExpression at the generation settings of the Settings.settings file.
            get => Properties.Settings.Default.FaAc == FactoryAccessCode;
            // True stores the access constant and false stores 0. The getter grants access only
            // when the stored value equals the constant.
            set
            {
                Properties.Settings.Default.FaAc = value ? FactoryAccessCode : 0;
                Properties.Settings.Default.Save();
            }
        }

        /// <inheritdoc/>
        public UserLanguage Language
        {
            // The converter turns the stored language name back into a UserLanguage on every read.
            get => UserLanguageToLanguageNameConverter.FromLanguageName(Properties.Settings.Default.LanguageName);
            set
            {
                // Symbols replaced with the variables (e.g. {@CompanyName}) in the resx-files are not parsed automatically independent of the UI language. Hence, the following adjustment needed.
                string LanguageName = UserLanguageToLanguageNameConverter.FromUserLanguage(value);
                // If the converter returns an empty name, the culture change is skipped, but the
                // name is still stored and saved.
                if (!string.IsNullOrEmpty(LanguageName))
                    Localization.LocalizationManager.Instance.SetCulture(new CultureInfo(LanguageName)); // Sets UI culture based on user setting.

                Properties.Settings.Default.LanguageName = LanguageName;
                Properties.Settings.Default.Save();
            }
        }

        /// <inheritdoc/>
        public string CompanyName
        {
            get => Properties.Settings.Default.CompanyName;
            set
            {
                Properties.Settings.Default.CompanyName = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <inheritdoc/>
        public string DepartmentName
        {
            get => Properties.Settings.Default.DepartmentName;
            set
            {
                Properties.Settings.Default.DepartmentName = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <inheritdoc/>
        public string ExtraReportInfo
        {
            get => Properties.Settings.Default.ExtraReportInfo;
            set
            {
                Properties.Settings.Default.ExtraReportInfo = value;
                Properties.Settings.Default.Save();
            }
        }
#nullable enable
        /// <summary>
        /// Null is allowed and stored as is. The export services pass this path to the PDF and
        /// Excel reports for the logo.
        /// </summary>
        public string? ReportLogoPath
        {
            get => Properties.Settings.Default.ReportLogoPath;
            set
            {
                Properties.Settings.Default.ReportLogoPath = value;
                Properties.Settings.Default.Save();
            }
        }
#nullable disable
    }
}
