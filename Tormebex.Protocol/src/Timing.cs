/*
 * Holds wait times in milliseconds and works out how long to wait for the end of a frame from its
 * data length.
 */
namespace Tormebex.Protocol
{
    public static class Timing
    {
        public const int WaitToDataLengthMs = 1250;
        public const int WaitMinEndOfFrameMs = 50;
        public const int SerialByteRate = 11520;
        public const int SerialByteRateMs = 11;

        public static int CalculateWaitTimeToEndOfFrame(ushort dataLength)
        {
            // Integer division: a length of 1000 gives 50 + 1001 / 11 = 50 + 91 = 141 ms.
            return WaitMinEndOfFrameMs + (dataLength + 1) / SerialByteRateMs;
        }
    }
}
