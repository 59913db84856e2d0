/*
 * Builds the WriteAutoOffMode request, whose one-byte payload is the AutoOffMode enum value cast
 * to a byte and read from the property at call time.
 */
using Tormebex.Protocol.Data.Settings;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteAutoOffModeRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteAutoOffMode;
        public AutoOffMode AutoOffMode { get; set; }

        public WriteAutoOffModeRequest(AutoOffMode autoOffMode)
        {
            AutoOffMode = autoOffMode;
        }

        public byte[] GetDataBytes()
        {
            return new byte[] { (byte)AutoOffMode };
        }
    }
}
