/*
 * Builds the WritePressureUnit request, whose one-byte payload is the PressureUnit enum value cast
 * to a byte, taken from the property when GetDataBytes is called.
 */
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WritePressureUnitRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WritePressureUnit;
        public PressureUnit PressureUnit { get; set; }

        public WritePressureUnitRequest(PressureUnit pressureUnit)
        {
            PressureUnit = pressureUnit;
        }

        public byte[] GetDataBytes()
        {
            return new byte[] { (byte)PressureUnit };
        }
    }
}
