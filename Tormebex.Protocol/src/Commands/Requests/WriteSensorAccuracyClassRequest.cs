/*
 * Builds the WriteSensorAccuracyClass request, whose payload is a single byte. That byte is the
 * SensorAccuracyClass enum value cast to a byte and read from the settable property at call time.
 */
using Tormebex.Protocol.Data.Sensor;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteSensorAccuracyClassRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteSensorAccuracyClass;
        public SensorAccuracyClass AccuracyClass { get; set; }

        public WriteSensorAccuracyClassRequest(SensorAccuracyClass accuracyClass)
        {
            AccuracyClass = accuracyClass;
        }

        public byte[] GetDataBytes()
        {
            return new byte[] { (byte)AccuracyClass };
        }
    }
}
