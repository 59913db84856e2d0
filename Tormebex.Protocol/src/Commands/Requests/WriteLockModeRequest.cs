/*
 * Builds the WriteLockMode request, whose one-byte payload is the AppLockMode enum value cast to a
 * byte, taken from the property at call time.
 */
using Tormebex.Protocol.Data.Settings;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteLockModeRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteLockMode;
        public AppLockMode LockMode { get; set; }

        public WriteLockModeRequest(AppLockMode lockMode)
        {
            LockMode = lockMode;
        }

        public byte[] GetDataBytes()
        {
            return new byte[] { (byte)LockMode };
        }
    }
}
