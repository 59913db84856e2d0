using Tormebex.Core.Models;

namespace Tormebex.Core.Services;

/// <summary>
/// User preferences that persist across sessions. Changing Language changes which strings the
/// ToStringHelper captions resolve to. The report fields are free text and may be empty.
/// </summary>
public interface IUserSettings
{
    /// <summary>
    /// Gets or sets a value indicating that user chose to access factory settings.
    /// </summary>
    bool FactoryAccessGranted { get; set; }

    /// <summary>
    /// Gets or sets user language.
    /// </summary>
    UserLanguage Language { get; set; }

    /// <summary>
    /// Gets or sets the name of the company that gets printed in exported reports.
    /// </summary>
    string CompanyName { get; set; }

    /// <summary>
    /// Gets or sets the name of the department that gets printed in exported reports.
    /// </summary>
    string DepartmentName { get; set; }

    /// <summary>
    /// Gets or sets the path to a logo image that gets printed in exported reports.
    /// </summary>
    string ReportLogoPath { get; set; }

    /// <summary>
    /// Gets or sets extra information that gets printed in exported reports.
    /// </summary>
    string ExtraReportInfo { get; set; }
}
