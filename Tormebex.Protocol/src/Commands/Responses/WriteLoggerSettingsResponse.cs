/*
 * Decodes the reply for CommandNumber.WriteLoggerSettings as a single LogSettings block at offset.
 * Unlike WriteLogSettingsResponse, there is no leading log-number byte. ParseFromDataBytes copies
 * the decoded settings onto this instance.
 */
using System;
using Tormebex.Protocol.Data.Datalog;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WriteLoggerSettingsResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = LogSettings.RequiredNumberOfBytes;

        // Private constants

        private const int SettingsLength = LogSettings.RequiredNumberOfBytes;

        private const int SettingsOffset = 0;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteLoggerSettings;

        /// <summary>
        /// A new empty LogSettings, so it is not null before any parse.
        /// </summary>
        public LogSettings Settings { get; private set; } = new();

        public static WriteLoggerSettingsResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            if (bytes.Length < offset + RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            return new WriteLoggerSettingsResponse
            {
                Settings = LogSettings.FromBytes(bytes, offset)
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteLoggerSettingsResponse.FromDataBytes(bytes, offset);
            // Assigned only after decoding succeeds, so a throw keeps the old settings.
            this.Settings = response.Settings;
        }
    }
}
