/*
 * Builds the ReadLogHeader request, whose one-byte payload is the log number, fixed at
 * construction because its setter is private.
 */
namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadLogHeaderRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadLogHeader;
        public byte LogNumber { get; private set; }


        public ReadLogHeaderRequest(byte logNumber)
        {
            LogNumber = logNumber;
        }


        public byte[] GetDataBytes()
        {
            return new byte[] { LogNumber };
        }
    }
}
