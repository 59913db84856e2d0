/*
 * Decodes the reply for CommandNumber.WriteLeakTestSettings. Its payload is exactly one
 * LeakTestSettings block starting at offset, read by LeakTestSettings.FromBytes.
 * ParseFromDataBytes copies the decoded settings onto this instance.
 */
using System;
using Tormebex.Protocol.Data.LeakTest;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WriteLeakTestSettingsResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = LeakTestSettings.RequiredNumberOfBytes;

        // Private constants

        private const int TestSettingsLength = LeakTestSettings.RequiredNumberOfBytes;

        private const int TestSettingsOffset = 0;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteLeakTestSettings;

        /// <summary>
        /// A new empty settings object until a parse replaces it, so it is never null beforehand.
        /// </summary>
        public LeakTestSettings TestSettings { get; private set; } = new();

        public static WriteLeakTestSettingsResponse FromDataBytes(byte[] bytes, int offset)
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

            return new WriteLeakTestSettingsResponse
            {
                TestSettings = LeakTestSettings.FromBytes(bytes, offset)
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteLeakTestSettingsResponse.FromDataBytes(bytes, offset);
            // Assigned only after decoding succeeds. On a throw the old settings stay.
            this.TestSettings = response.TestSettings;
        }
    }
}
