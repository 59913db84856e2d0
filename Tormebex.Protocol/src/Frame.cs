using System;
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol
{
    /// <summary>
    /// Contains the command as well as information about wrapping the command.
    /// </summary>
    public class Frame
    {
        public byte PreambleLength { get; set; }

        // preamble has 'PreambleLength' bytes (0x55)

        // delimiter is always 1 byte

        // command number is always 1 byte

        // data length is always 2 bytes

        // response code, if any, is always 1 byte

        // data can have 'n' bytes, where 'n' is equal to the data length

        // end of frame is always 1 byte (0xAA)

        // constant values that define fixed length fields in the frame
        public const byte PreambleByteValue = 0x55;
        public const byte DelimiterRequestByteValue = 0x00;
        public const byte DelimiterResponseByteValue = 0x01;
        public const byte EndOfFrameByteValue = 0xAA;

        // length in bytes that define fixed length fields in the frame
        public const int DefaultPreambleByteLength = 3;
        public const int DelimiterByteLength = 1;                   // 1 byte always
        public const int CommandNumberByteLength = 1;               // 1 byte always
        public const int CommandDataLengthByteLength = 2;           // 2 bytes always
        public const int CommandResponseCodeByteLength = 1;         // 1 byte always
        public const int EndOfFrameByteLength = 1;                  // 1 byte always

        public Command? Command { get; set; }

        /// <summary>
        /// Example: a request with 3 preamble bytes and 4 data bytes gives 3+1+1+2+4+1 = 12; a
        /// response adds 1 more.
        /// </summary>
        private int CalculateFrameLength()
        {
            int frameLength = PreambleLength +
                DelimiterByteLength +
                CommandNumberByteLength +
                CommandDataLengthByteLength +
                EndOfFrameByteLength;

            // Data counts only when HasData holds; a mismatched DataLength contributes no data
            // bytes.
            if (Command!.HasData)
            {
                frameLength += Command.DataLength;
            }

            if (Command!.Type == CommandType.ResponseCommand)
            {
                frameLength += CommandResponseCodeByteLength;
            }

            return frameLength;
        }

        public Frame() : this(DefaultPreambleByteLength) { }
        public Frame(byte preambleLength) : this(preambleLength, new Command()) { }
        public Frame(Command command) : this(DefaultPreambleByteLength, command) { }

        public Frame(byte preambleLength, Command command)
        {
            PreambleLength = preambleLength;

            Command = command;
        }

        public byte[] ToByteArray()
        {
            byte[] frame = new byte[CalculateFrameLength()];

            int index = 0;
            for (; index < PreambleLength; ++index)
            {
                frame[index] = PreambleByteValue;
            }

            // Type comes only from ResponseCode, so the default arm is never reached with the two
            // defined values.
            frame[index++] = Command!.Type switch
            {
                CommandType.RequestCommand => DelimiterRequestByteValue,
                CommandType.ResponseCommand => DelimiterResponseByteValue,
                _ => throw new ArgumentException("Invalid command type."),
            };
            frame[index++] = Command.Number;

            // DataLength is written even when HasData is false, so a mismatched command is sent
            // with its length but without the data.
            var bytes = LittleEndianUint16.GetBytes(Command.DataLength);
            Buffer.BlockCopy(bytes, 0, frame, index, CommandDataLengthByteLength);
            index += CommandDataLengthByteLength;

            if (Command.Type == CommandType.ResponseCommand)
            {
                // A response with no code cannot happen given how Type is derived; the 0x80
                // fallback has the error bit set.
                frame[index++] = Command.ResponseCode ?? 0x80;
            }

            if (Command.HasData)
            {
                Buffer.BlockCopy(Command.Data, 0, frame, index, Command.DataLength);
                index += Command.DataLength;
            }

            frame[index++] = EndOfFrameByteValue;

            return frame;
        }
    }
}
