/*
 * Carries one log-number byte as the only payload for CommandNumber.ReadLeakTestLog.
 */
namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadLeakTestLogRequest : ICommandRequest
    {
        // Public interface

        public CommandNumber CommandNumber => CommandNumber.ReadLeakTestLog;

        public byte LogNumber { get; set; }

        public ReadLeakTestLogRequest(byte logNumber)
        {
            this.LogNumber = logNumber;
        }

        /// <summary>
        /// Creates a fresh one-byte array from LogNumber on each call, so later property changes
        /// reach later payloads.
        /// </summary>
        public byte[] GetDataBytes()
        {
            return new byte[] { this.LogNumber };
        }
    }
}
