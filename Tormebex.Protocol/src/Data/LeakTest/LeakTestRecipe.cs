using Tormebex.Protocol.Data.Values;
using System;

namespace Tormebex.Protocol.Data.LeakTest
{
    /// <summary>
    /// A class to represent leak test recipe.
    /// </summary>
    public class LeakTestRecipe
    {
        /// <summary>
        /// The default maximum number of recipes.
        /// </summary>
        public const int DefaultMaximumNumberOfRecipes = 4;
        /// <summary>
        /// The required number of bytes of a recipe.
        /// </summary>
        public const int RequiredNumberOfBytes = 48;
        /// <summary>
        /// The maximum length of tag string.
        /// </summary>
        public const int TagStrLength = 8;
        /// <summary>
        /// The maximum number of characters for tag string.
        /// </summary>
        public const int TagStrMaxChars = TagStrLength - 1;
        /// <summary>
        /// The maximum length of observation string.
        /// </summary>
        public const int ObservationStrLength = 24;
        /// <summary>
        /// The maximum number of characters for observation string.
        /// </summary>
        public const int ObservationStrMaxChars = ObservationStrLength - 1;

        /// <summary>
        /// The length of byte block for recipe status.
        /// </summary>
        private const int StatusLength = sizeof(byte);
        /// <summary>
        /// The length of padding byte block after recipe status.
        /// </summary>
        private const int PaddingLength = 3;
        /// <summary>
        /// The length of byte block for settings of a recipe.
        /// </summary>
        private const int SettingsLength = LeakTestSettings.RequiredNumberOfBytes;

        /// <summary>
        /// The start byte index of recipe status.
        /// </summary>
        private const int StatusOffset = 0;
        /// <summary>
        /// The start byte index of padding byte block after recipe status.
        /// </summary>
        private const int PaddingOffset = StatusOffset + StatusLength;
        /// <summary>
        /// The start byte index of settings of a recipe.
        /// </summary>
        private const int SettingsOffset = PaddingOffset + PaddingLength;
        /// <summary>
        /// The start byte index of tag string.
        /// </summary>
        private const int TagStrOffset = SettingsOffset + SettingsLength;
        /// <summary>
        /// The start byte index of observation string.
        /// </summary>
        private const int ObservationStrOffset = TagStrOffset + TagStrLength;

        /// <summary>
        /// Gets or sets the recipe status.
        /// </summary>
        public LeakTestRecipeStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the settings of a recipe.
        /// </summary>
        public LeakTestSettings Settings { get; set; } = new LeakTestSettings();
        /// <summary>
        /// Gets or sets the tag of a recipe.
        /// </summary>
        public string Tag { get; set; } = string.Empty;
        /// <summary>
        /// Gets or sets the observation of a recipe.
        /// </summary>
        public string Observation { get; set; } = string.Empty;

        /// <summary>
        /// Parses a recipe structure from bytes.
        /// </summary>
        /// <param name="bytes">The bytes to parse from.</param>
        /// <param name="offset">The offset to start parsing from.</param>
        /// <returns>A recipe structure.</returns>
        public static LeakTestRecipe FromBytes(byte[] bytes, int offset)
        {
            // The offset is checked first so that an offset outside the array gets an out-of-range
            // error rather than the generic too-few-bytes error.
            var lastIndex = bytes.Length - 1;
            if (offset < 0 || offset > lastIndex)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }
            // The full 48 byte recipe must fit after the offset: 1 status byte, 3 padding bytes,
            // 12 settings bytes, an 8 byte tag and a 24 byte observation.
            if (bytes.Length < offset + RequiredNumberOfBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }
            // The three padding bytes after the status are skipped, and the status byte is cast to
            // the enum without checking that it is a defined value.
            return new LeakTestRecipe()
            {
                Status = (LeakTestRecipeStatus)bytes[offset],
                Settings = LeakTestSettings.FromBytes(bytes, offset + SettingsOffset),
                Tag = NullTerminatedASCIIString.FromBytes(bytes, offset + TagStrOffset, TagStrLength),
                Observation = NullTerminatedASCIIString.FromBytes(bytes, offset + ObservationStrOffset, ObservationStrLength)
            };
        }

        /// <summary>
        /// Converts the structure to bytes.
        /// </summary>
        /// <returns>A byte array.</returns>
        public byte[] ToBytes()
        {
            // The buffer starts zeroed, so the three padding bytes after the status are always
            // written as zero.
            var bytes = new byte[RequiredNumberOfBytes];
            bytes[StatusOffset] = (byte)Status;
            Buffer.BlockCopy(Settings.ToBytes(), 0, bytes, SettingsOffset, SettingsLength);
            // The tag block is 8 bytes including the terminator, so only TagStrMaxChars (7)
            // characters of the tag can be kept.
            Buffer.BlockCopy(NullTerminatedASCIIString.GetBytes(Tag, TagStrLength), 0, bytes, TagStrOffset, TagStrLength);
            Buffer.BlockCopy(NullTerminatedASCIIString.GetBytes(Observation, ObservationStrLength), 0, bytes, ObservationStrOffset, ObservationStrLength);
            return bytes;
        }
    }
}
