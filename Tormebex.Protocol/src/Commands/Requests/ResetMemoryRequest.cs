/*
 * Builds the ResetMemory request, whose one-byte payload is the MemoryResetLevel value cast to a
 * byte. The enum's numeric values are therefore what goes into the data bytes.
 */
using Tormebex.Protocol.Data.Settings;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ResetMemoryRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ResetMemory;
        public MemoryResetLevel ResetLevel { get; set; }

        public ResetMemoryRequest(MemoryResetLevel resetLevel)
        {
            ResetLevel = resetLevel;
        }

        public byte[] GetDataBytes()
        {
            return new byte[] { (byte)ResetLevel };
        }
    }
}
