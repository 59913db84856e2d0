/*
 * Exposes the running process name and the application version as read-only strings.
 */
namespace Tormebex.Core.Services;

public interface IAppInfo
{
    string ProcessName { get; }
    string Version { get; }
}
