/*
 * Builds the ReadLeakTestLogTag request, whose payload is a single byte holding the log number,
 * read from the settable property each time GetDataBytes runs.
 */
namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadLeakTestLogTagRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadLeakTestLogTag;
        public byte LogNumber { get; set; }

        public ReadLeakTestLogTagRequest(byte logNumber)
        {
            LogNumber = logNumber;
        }

        public byte[] GetDataBytes()
        {
            return new byte[] { LogNumber };
        }
    }
}
