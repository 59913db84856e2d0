/*
 * Builds the WriteLeakTestLogTechnician request, a 17-byte payload. The log number goes in byte 0,
 * and the technician name, converted by NullTerminatedASCIIString into a fixed 16-byte field,
 * fills bytes 1 to 16.
 */
using System;
using System.Text;
using Tormebex.Protocol.Data;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteLeakTestLogTechnicianRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteLeakTestLogTechnician;
        public byte LogNumber { get; set; }
        public string Technician { get; set; } = string.Empty;

        public WriteLeakTestLogTechnicianRequest(byte logNumber, string technician)
        {
            LogNumber = logNumber;
            Technician = technician;
        }

        public const int RequiredNumberOfDataBytes = 17;

        private const int LogNumberLength = 1;
        private const int TechnicianStrLength = 16;

        private const int LogNumberOffset = 0;
        /// <summary>
        /// The name starts at 0 + 1 = 1 and ends at 1 + 16 = 17, matching
        /// RequiredNumberOfDataBytes.
        /// </summary>
        private const int TechnicianStrOffset = LogNumberOffset + LogNumberLength;

        public byte[] GetDataBytes()
        {
            byte[] data = new byte[RequiredNumberOfDataBytes];
            data[LogNumberOffset] = LogNumber;

            byte[] technicianStrBytes = NullTerminatedASCIIString.GetBytes(Technician, TechnicianStrLength);
            // A fixed 16 bytes are copied whatever the name's length, so the helper's result must
            // be at least that long.
            Buffer.BlockCopy(technicianStrBytes, 0, data, TechnicianStrOffset, TechnicianStrLength);

            return data;
        }
    }
}
