/*
 * Builds the ReadLogTechnician request, whose payload is one byte, the log number, taken from the
 * settable property at call time.
 */
namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadLogTechnicianRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadLogTechnician;
        public byte LogNumber { get; set; }


        public ReadLogTechnicianRequest(byte logNumber)
        {
            LogNumber = logNumber;
        }

        public byte[] GetDataBytes()
        {
            return new byte[] { LogNumber };
        }
    }
}
