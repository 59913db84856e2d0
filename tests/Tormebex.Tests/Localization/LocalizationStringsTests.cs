/*
 * Sets the invariant culture on the shared localization manager, then checks that the static
 * string table gives English text for known keys and "??" for a key it lacks.
 */
using System.Globalization;
using Tormebex.Localization;

namespace Tormebex.Tests.Localization;

public class LocalizationStringsTests
{
    [Fact]
    public void Strings_GiveTheEnglishTextOfAKey_AndFallbackForAnUnknownKey()
    {
        LocalizationManager.Instance.SetCulture(CultureInfo.InvariantCulture);

        Assert.Equal("Tormebex Pressure Data Logger", LocalizationManager.Strings["App.Title"]);
        Assert.Equal("Research & Development", LocalizationManager.Strings["DatalogReport.Document.DepartmentName"]);
        Assert.Equal("??", LocalizationManager.Strings["No.Such.Key"]);
    }
}
