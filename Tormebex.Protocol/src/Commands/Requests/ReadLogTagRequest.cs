/*
 * Builds the ReadLogTag request, whose payload is the single log-number byte read from the
 * property when GetDataBytes runs.
 */
namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadLogTagRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadLogTag;
        public byte LogNumber { get; set; }


        public ReadLogTagRequest(byte logNumber)
        {
            LogNumber = logNumber;
        }

        public byte[] GetDataBytes()
        {
            return new byte[] { LogNumber };
        }
    }
}
