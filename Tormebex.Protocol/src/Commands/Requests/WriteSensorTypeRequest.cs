/*
 * Builds the WriteSensorType request, whose one-byte payload is the PressureSensorType enum value
 * cast to a byte, read from the property at call time.
 */
using Tormebex.Protocol.Data.Sensor;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteSensorTypeRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteSensorType;
        public PressureSensorType SensorType { get; set; }

        public WriteSensorTypeRequest(PressureSensorType sensorType)
        {
            SensorType = sensorType;
        }

        public byte[] GetDataBytes()
        {
            return new byte[] { (byte)SensorType };
        }
    }
}
