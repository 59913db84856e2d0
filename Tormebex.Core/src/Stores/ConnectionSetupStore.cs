/*
 * Holds a connection's service id, typed as object, and the latest setup failure text.
 */
namespace Tormebex.Core.Stores
{
    public class ConnectionSetupStore
    {
        public object ServiceId { get; set; } = string.Empty;
        public string FailureMessage { get; set; } = string.Empty;
    }
}
