using Tormebex.Core.Services;
using Microsoft.Win32;

namespace Tormebex.Wpf.Services
{
    /// <summary>
    /// File picker service.
    /// </summary>
    internal class FilePickerService : IFilePickerService
    {
#nullable enable
        /// <summary>
        /// Opens a file selection dialog for selecting a single file.
        /// </summary>
        /// <param name="filter">File type filters in the <c><var>name</var>|<var>filter</var></c> format.</param>
        /// <returns>Selected file path or <c>null</c> if canceled.</returns>
        public string? PickFile(string filter)
        {
            // Multiselect is off, so FileName holds exactly one path.
            OpenFileDialog fileDialog = new()
            {
                Filter = filter,
                Multiselect = false
            };

            // ShowDialog returns bool?; only true means a file was chosen, while false and null
            // both give null.
            return fileDialog.ShowDialog() == true ? fileDialog.FileName : null;
        }
#nullable restore

    }
}
