using Tormebex.Core.Models;

namespace Tormebex.Wpf.Converters;

/// <summary>
/// Converts between the user's language choice and the culture name kept in the user settings;
/// System is kept as an empty name, which leaves the culture of the machine in use.
/// </summary>
internal static class UserLanguageToLanguageNameConverter
{
    private const string BrazilianPortugueseName = "pt-BR";
    private const string EnglishName = "en-US";

    /// <summary>
    /// An empty or unknown name gives System.
    /// </summary>
    public static UserLanguage FromLanguageName(string? languageName) => languageName switch
    {
        BrazilianPortugueseName => UserLanguage.BrazilianPortuguese,
        EnglishName => UserLanguage.English,
        _ => UserLanguage.System,
    };

    public static string FromUserLanguage(UserLanguage language) => language switch
    {
        UserLanguage.BrazilianPortuguese => BrazilianPortugueseName,
        UserLanguage.English => EnglishName,
        _ => string.Empty,
    };
}
