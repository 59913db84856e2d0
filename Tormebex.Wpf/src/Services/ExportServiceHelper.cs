namespace Tormebex.Wpf.Services
{
    /// <summary>
    /// What the export services share.
    /// </summary>
    internal static class ExportServiceHelper
    {
        /// <summary>
        /// The file format of an export; it picks the file extension and the report version.
        /// </summary>
        public enum ExportFileType
        {
            Pdf,
            Excel,
            Csv,
        }
    }
}
