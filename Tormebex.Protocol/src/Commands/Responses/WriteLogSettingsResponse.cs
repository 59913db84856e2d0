/*
 * Decodes the 25-byte reply for CommandNumber.WriteLogSettings: a log-number byte, then a
 * LogSettings block read by LogSettings.FromBytes from the next byte. ParseFromDataBytes reuses
 * FromDataBytes and copies both values only once it returns.
 */
using System;
using Tormebex.Protocol.Data.Datalog;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WriteLogSettingsResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = 25;

        // Private constants

        private const int LogNumberLength = 1;

        private const int SettingsLength = LogSettings.RequiredNumberOfBytes;

        private const int LogNumberOffset = 0;

        private const int SettingsOffset = 1;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteLogSettings;

        public byte LogNumber { get; private set; }

        /// <summary>
        /// A new empty LogSettings, so it is not null until a parse replaces it.
        /// </summary>
        public LogSettings Settings { get; private set; } = new();

        public static WriteLogSettingsResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            // Example: offset 2 requires at least 27 bytes. The log number is then bytes[2], and
            // the settings start at 3.
            if (bytes.Length < offset + RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            return new WriteLogSettingsResponse
            {
                LogNumber = bytes[offset],
                Settings = LogSettings.FromBytes(bytes, offset + SettingsOffset)
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteLogSettingsResponse.FromDataBytes(bytes, offset);
            this.LogNumber = response.LogNumber;
            this.Settings = response.Settings;
        }
    }
}
