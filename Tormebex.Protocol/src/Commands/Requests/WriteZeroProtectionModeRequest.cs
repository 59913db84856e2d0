/*
 * A request tagged with the WriteZeroProtectionMode command number whose data is exactly one byte
 * holding the mode. The mode is set at construction and can still be changed before GetDataBytes
 * is called.
 */
using Tormebex.Protocol.Data.Settings;

namespace Tormebex.Protocol.Commands.Requests
{
    /// <summary>
    /// Writes the zero protection mode, cast to a single byte.
    /// </summary>
    public class WriteZeroProtectionModeRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteZeroProtectionMode;
        public ZeroProtectionMode ZeroProtectionMode { get; set; }

        public WriteZeroProtectionModeRequest(ZeroProtectionMode zeroProtectionMode)
        {
            ZeroProtectionMode = zeroProtectionMode;
        }

        public byte[] GetDataBytes()
        {
            return new byte[] { (byte)ZeroProtectionMode };
        }
    }
}
