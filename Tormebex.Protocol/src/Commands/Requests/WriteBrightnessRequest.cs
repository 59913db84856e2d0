/*
 * Builds the WriteBrightness request, whose payload is the brightness byte as given; this class
 * applies no range check, so any value from 0 to 255 is sent.
 */
namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteBrightnessRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteBrightness;
        public byte BrightnessLevel { get; set; }


        public WriteBrightnessRequest(byte brightnessLevel)
        {
            BrightnessLevel = brightnessLevel;
        }

        public byte[] GetDataBytes()
        {
            return new byte[] { BrightnessLevel };
        }
    }
}
