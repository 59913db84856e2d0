/*
 * Exposes the entry assembly's name and informational version through IAppInfo, returning an empty
 * string instead of null when there is no entry assembly.
 */
namespace Tormebex.Wpf.Services
{
    using System;
    using System.Reflection;
    using Tormebex.Core.Services;

    class AppInfo : IAppInfo
    {
        public string ProcessName
        {
            get
            {
                return Assembly.GetEntryAssembly()?.GetName().Name ?? string.Empty;
            }
        }

        public string Version
        {
            get
            {
                // This reads the informational version attribute, not the numeric assembly
                // version.
                return Assembly.GetEntryAssembly()?.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion ?? string.Empty;
            }
        }
    }
}
