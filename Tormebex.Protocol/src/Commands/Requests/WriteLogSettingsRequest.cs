/*
 * Builds the WriteLogSettings request, a 25-byte payload. The target log number goes in byte 0,
 * followed by the LogSettings block produced by its ToBytes method.
 */
using System;
using Tormebex.Protocol.Data.Datalog;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteLogSettingsRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteLogSettings;
        public byte LogNumber { get; set; }
        public LogSettings Settings { get; set; }


        public WriteLogSettingsRequest(byte logNumber, LogSettings settings)
        {
            LogNumber = logNumber;
            Settings = settings;
        }

        public const int RequiredNumberOfDataBytes = 25;

        private const int LogNumberLength = 1;
        private const int SettingsLength = LogSettings.RequiredNumberOfBytes;

        private const int LogNumberOffset = 0;
        /// <summary>
        /// The settings start at 0 + 1 = 1, so with a 25-byte buffer the block must be at most 24
        /// bytes long.
        /// </summary>
        private const int SettingsOffset = LogNumberOffset + LogNumberLength;

        public byte[] GetDataBytes()
        {
            byte[] data = new byte[RequiredNumberOfDataBytes];
            data[LogNumberOffset] = LogNumber;

            byte[] settingsBytes = Settings.ToBytes();
            // Settings must be non-null, and its ToBytes must return at least SettingsLength
            // bytes.
            Buffer.BlockCopy(settingsBytes, 0, data, SettingsOffset, SettingsLength);

            return data;
        }
    }
}
