using System;
using Tormebex.Protocol.Data;

namespace Tormebex.Protocol.Commands.Responses
{
    /// <summary>
    /// Decodes the 17-byte reply for CommandNumber.WriteLogTechnician: a log-number byte, then a
    /// 16-byte technician string. FromDataBytes validates the offset and the length before reading.
    /// ParseFromDataBytes copies both fields across only once FromDataBytes has returned, so a
    /// throw leaves this instance untouched.
    /// </summary>
    public class WriteLogTechnicianResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = 17;

        // Private constants

        private const int LogNumberLength = 1;

        private const int TechnicianStrLength = 16;

        private const int LogNumberOffset = 0;

        private const int TechnicianStrOffset = 1;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteLogTechnician;

        public byte LogNumber { get; private set; }

        public string Technician { get; private set; } = String.Empty;

        public static WriteLogTechnicianResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            // Example: a 40-byte array accepts offsets 0 to 23. Offset 24 needs 41 bytes and fails
            // here.
            if (bytes.Length < offset + RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            // The log number sits at offset, and the technician string fills the following 16
            // bytes.
            return new WriteLogTechnicianResponse
            {
                LogNumber = bytes[offset],
                Technician = NullTerminatedASCIIString.FromBytes(bytes, offset + TechnicianStrOffset, TechnicianStrLength)
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteLogTechnicianResponse.FromDataBytes(bytes, offset);
            this.LogNumber = response.LogNumber;
            this.Technician = response.Technician;
        }
    }
}
