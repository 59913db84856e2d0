/*
 * Builds the ReadLeakTestLogTechnician request, whose one-byte payload is the log number, taken
 * from the property at the moment GetDataBytes is called.
 */
namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadLeakTestLogTechnicianRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadLeakTestLogTechnician;
        public byte LogNumber { get; set; }

        public ReadLeakTestLogTechnicianRequest(byte logNumber)
        {
            LogNumber = logNumber;
        }

        public byte[] GetDataBytes()
        {
            return new byte[] { LogNumber };
        }
    }
}
