namespace Tormebex.Core.Services;

/// <summary>
/// Allows the user to select a file with extension filter.
/// </summary>
public interface IFilePickerService
{
    /// <summary>
    /// The filter format is whatever the platform picker expects.
    /// </summary>
    string PickFile(string filter);
}
