/*
 * Decodes the reply for CommandNumber.WritePressureLinearization as one LinearizationTable
 * starting at offset. ParseFromDataBytes copies the decoded table onto this instance.
 */
using System;
using Tormebex.Protocol.Data;
using Tormebex.Protocol.Data.Sensor;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WritePressureLinearizationResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = LinearizationTable.RequiredNumberOfBytes;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WritePressureLinearization;

        public LinearizationTable LinearizationTable { get; private set; } = new();

        public static WritePressureLinearizationResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            if (offset < 0 || offset > maxOffset)
            {
                // The string literals match the parameter names, so the exception reports the same
                // parameter name that nameof would.
                throw new ArgumentOutOfRangeException("offset");
            }

            if (bytes.Length < offset + WritePressureLinearizationResponse.RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", "bytes");
            }

            // Here LinearizationTable.FromBytes resolves to the type's static method, not to the
            // property of the same name, because C# lets a member share its type's name.
            return new WritePressureLinearizationResponse
            {
                LinearizationTable = LinearizationTable.FromBytes(bytes, offset)
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WritePressureLinearizationResponse.FromDataBytes(bytes, offset);
            this.LinearizationTable = response.LinearizationTable;
        }
    }
}
