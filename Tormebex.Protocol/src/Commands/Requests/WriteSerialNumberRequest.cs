/*
 * Builds the WriteSerialNumber request. Its payload comes entirely from the static
 * SerialNumber.GetBytes applied to the stored instance, so this class adds no layout of its own.
 */
using System.Text;
using Tormebex.Protocol.Data.Device;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteSerialNumberRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteSerialNumber;
        public SerialNumber SerialNum { get; set; }

        public WriteSerialNumberRequest(SerialNumber serialNum)
        {
            SerialNum = serialNum;
        }

        public byte[] GetDataBytes()
        {
            return SerialNumber.GetBytes(SerialNum);
        }
    }
}
