/*
 * Rebuilds Command objects from a byte stream with a state machine. ParseBytes walks the input and
 * ParseByte hands each byte to the handler for the current stage, which stores the field in
 * _parsedCommand and picks the next stage. A frame is one or more preamble bytes, then a request
 * or response delimiter, the command number, a two-byte little-endian data length, a response code
 * (responses only), the data and the end byte. CommandDataLengthParsed fires once the length is
 * known and CommandParsed once the end byte matches. After that, bytes are ignored until Reset.
 */
using System;

namespace Tormebex.Protocol
{
    public class CommandParser
    {
        /// <summary>
        /// Listed in frame order; Finished has no handler, so ParseByte drops every byte while in
        /// it.
        /// </summary>
        private enum ParserStages
        {
            NotInFrame,
            Preamble,
            Delimiter,
            CommandNumber,
            CommandDataLength,
            CommandResponseCode,
            CommandData,
            EndOfFrame,
            Finished,
        }

        private ParserStages _stage;
        /// <summary>
        /// Counts bytes already taken in a multi-byte stage: 0 to 1 for the data length, then 0 up
        /// to DataLength for the data, and is set back to 0 when either stage ends.
        /// </summary>
        private int _stageIndex;

        /// <summary>
        /// Set from the delimiter and read only when the length is complete, to decide whether a
        /// response code byte follows.
        /// </summary>
        private CommandType _expectedCommandType;
        /// <summary>
        /// Reset swaps in a new instance rather than clearing this one, so a Command passed to
        /// CommandParsed is not changed by later parsing.
        /// </summary>
        private Command _parsedCommand;

        private void ParseByte(byte b)
        {
            switch (_stage)
            {
                case ParserStages.NotInFrame:
                {
                    ParseNotInFrame(b);
                    break;
                }

                case ParserStages.Preamble:
                {
                    ParsePreamble(b);
                    break;
                }

                case ParserStages.Delimiter:
                {
                    ParseDelimiter(b);
                    break;
                }

                case ParserStages.CommandNumber:
                {
                    ParseCommandNumber(b);
                    break;
                }

                case ParserStages.CommandDataLength:
                {
                    ParseCommandDataLength(b);
                    break;
                }

                case ParserStages.CommandResponseCode:
                {
                    ParseCommandResponseCode(b);
                    break;
                }

                case ParserStages.CommandData:
                {
                    ParseCommandData(b);
                    break;
                }

                case ParserStages.EndOfFrame:
                {
                    ParseEndOfFrame(b);
                    break;
                }

                default:
                    break;
            }
        }

        /// <summary>
        /// Bytes other than the preamble value are skipped, so noise between frames is passed over.
        /// </summary>
        private void ParseNotInFrame(byte b)
        {
            if (b == Frame.PreambleByteValue)
            {
                _stage = ParserStages.Preamble;
            }
        }

        /// <summary>
        /// Repeated preamble bytes keep the parser here. The first different byte ends the preamble
        /// and is dispatched again as the delimiter, because it belongs to the frame.
        /// </summary>
        private void ParsePreamble(byte b)
        {
            if (b != Frame.PreambleByteValue)
            {
                _stage = ParserStages.Delimiter;
                ParseByte(b);
            }
        }

        private void ParseDelimiter(byte b)
        {
            switch (b)
            {
                case Frame.DelimiterRequestByteValue:
                {
                    _expectedCommandType = CommandType.RequestCommand;
                    _stage = ParserStages.CommandNumber;
                    break;
                }

                case Frame.DelimiterResponseByteValue:
                {
                    _expectedCommandType = CommandType.ResponseCommand;
                    _stage = ParserStages.CommandNumber;
                    break;
                }

                default:
                {
                    // Nothing has been stored in _parsedCommand yet, so dropping back to the
                    // search needs no reset.
                    _stage = ParserStages.NotInFrame;
                    break;
                }
            }
        }

        private void ParseCommandNumber(byte b)
        {
            _parsedCommand.Number = b;

            _stage = ParserStages.CommandDataLength;
        }

        private void ParseCommandDataLength(byte b)
        {
            // The low byte comes first, and this relies on DataLength starting at 0 in a new
            // Command. Bytes 0x10 then 0x02 add 0x10 and then 0x0200, giving 0x0210 = 528.
            _parsedCommand.DataLength += (_stageIndex == 0) ? b : (ushort)(b << 8);

            if (++_stageIndex == Frame.CommandDataLengthByteLength)
            {
                // The next stage is chosen before the event fires, so subscribers learn the length
                // before any data arrives.
                _stageIndex = 0;

                // A response always reads a response code byte, even when the length is 0. A
                // request goes to the data, or straight to the end byte when the length is 0.
                if (_expectedCommandType == CommandType.ResponseCommand)
                {
                    _stage = ParserStages.CommandResponseCode;
                }
                else if (_parsedCommand.DataLength > 0)
                {
                    _stage = ParserStages.CommandData;
                }
                else
                {
                    _stage = ParserStages.EndOfFrame;
                }

                // invoke event
                OnCommandDataLengthParsed();
            }
        }

        private void ParseCommandResponseCode(byte b)
        {
            _parsedCommand.ResponseCode = b;

            if (_parsedCommand.DataLength > 0)
            {
                _stage = ParserStages.CommandData;
            }
            else
            {
                _stage = ParserStages.EndOfFrame;
            }
        }

        /// <summary>
        /// Bulk path from ParseBytes; the caller limits count to the bytes still missing, so
        /// _stageIndex reaches DataLength but never passes it.
        /// </summary>
        private void ParseCommandData(byte[] bytes, int offset, int count)
        {
            if (_stageIndex == 0)
            {
                // The array is created on the first data byte. Both overloads share _stageIndex,
                // so the data of one frame may arrive over several ParseBytes calls.
                _parsedCommand.Data = new byte[_parsedCommand.DataLength];
            }

            Buffer.BlockCopy(bytes, offset, _parsedCommand.Data, _stageIndex, count);
            _stageIndex += count;
            if (_stageIndex == _parsedCommand.DataLength)
            {
                _stage = ParserStages.EndOfFrame;
                _stageIndex = 0;
            }
        }

        private void ParseCommandData(byte b)
        {
            if (_stageIndex == 0)
            {
                _parsedCommand.Data = new byte[_parsedCommand.DataLength];
            }

            _parsedCommand.Data[_stageIndex++] = b;
            if (_stageIndex == _parsedCommand.DataLength)
            {
                _stage = ParserStages.EndOfFrame;
                _stageIndex = 0;
            }
        }

        private void ParseEndOfFrame(byte b)
        {
            // A wrong end byte throws the whole command away without raising CommandParsed. That
            // byte is not checked again as a possible preamble.
            if (b == Frame.EndOfFrameByteValue)
            {
                // Once Finished, the parser ignores input until Reset is called, so Reset is
                // needed before the next frame can be read.
                _stage = ParserStages.Finished;

                // invoke event
                OnCommandParsed();
            }
            else
            {
                Reset();
            }
        }

        protected void OnCommandDataLengthParsed()
        {
            CommandDataLengthParsed?.Invoke(_parsedCommand.DataLength);
        }

        protected void OnCommandParsed()
        {
            CommandParsed?.Invoke(_parsedCommand);
        }

        public event Action<ushort>? CommandDataLengthParsed;
        public event Action<Command>? CommandParsed;

        public CommandParser()
        {
            _stage = ParserStages.NotInFrame;
            _stageIndex = 0;
            _parsedCommand = new();
        }

        public void Reset()
        {
            _stage = ParserStages.NotInFrame;
            _stageIndex = 0;
            // Also throws away a partly parsed frame.
            _parsedCommand = new();
        }

        public void ParseBytes(byte[] bytes)
        {
            int byteIndex = 0;
            while (byteIndex < bytes.Length)
            {
                // In the data stage, copy as many bytes as both the chunk and the command still
                // allow. Example: DataLength 10, 4 bytes stored and 20 left in the chunk copies
                // min(20, 6) = 6; the end byte is then read by ParseByte.
                if (_stage == ParserStages.CommandData)
                {
                    int max = bytes.Length - byteIndex;
                    int remaining = _parsedCommand.DataLength - _stageIndex;
                    int count = Math.Min(max, remaining);

                    ParseCommandData(bytes, byteIndex, count);

                    byteIndex += count;
                }
                else
                {
                    ParseByte(bytes[byteIndex++]);
                }
            }
        }
    }
}
