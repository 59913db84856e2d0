/*
 * Builds the WriteTemperatureUnit request, whose payload is a single byte. That byte is the
 * TemperatureUnit enum value cast to a byte and taken from the property when GetDataBytes runs.
 */
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteTemperatureUnitRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteTemperatureUnit;
        public TemperatureUnit TemperatureUnit { get; set; }

        public WriteTemperatureUnitRequest(TemperatureUnit temperatureUnit)
        {
            TemperatureUnit = temperatureUnit;
        }

        public byte[] GetDataBytes()
        {
            return new byte[] { (byte)TemperatureUnit };
        }
    }
}
