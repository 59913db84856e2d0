using System;

namespace Tormebex.Protocol
{
    /// <summary>
    /// Defines command type.<br/>
    /// <see cref="RequestCommand"/> is a command that begins a transaction.<br/>
    /// <see cref="ResponseCommand"/> is a command that ends a transaction.
    /// </summary>
    public enum CommandType
    {
        RequestCommand,
        ResponseCommand,
    }

    public class Command
    {
        /// <summary>
        /// A command counts as a response exactly when it carries a response code, so setting
        /// ResponseCode on a request turns it into a response.
        /// </summary>
        public CommandType Type => (ResponseCode.HasValue) ? CommandType.ResponseCommand : CommandType.RequestCommand;

        /// <summary>
        /// Contains check results that inform about the integrity of the command.<br/>
        /// Always <c>true</c> if the length of <see cref="Data"/> array is not 0 and the <see cref="DataLength"/> is equal to the <c>Data.Length</c>.<br/>
        /// Otherwise <c>false</c>.
        /// </summary>
        public bool HasData => (DataLength > 0 && Data.Length > 0 && DataLength == Data.Length);

        /// <summary>
        /// Always <c>false</c> if this is a <see cref="CommandType.RequestCommand"/>.<br/>
        /// <c>true</c> if the error bit (0x80) is set in <see cref="ResponseCode"/>.<br/>
        /// <c>false</c> if the error bit (0x80) is not set in <see cref="ResponseCode"/>.
        /// </summary>
        public bool HasResponseError => (ResponseCode.HasValue && (((int)ResponseCode & 0x80) != 0));

        /// <summary>
        /// The command number. The possible values are defined in <see cref="CommandNumber"/>.
        /// </summary>
        public byte Number { get; set; }

        /// <summary>
        /// The data length of <see cref="Data"/> array.
        /// </summary>
        public ushort DataLength { get; set; }

        /// <summary>
        /// One of the codes defined in <see cref="Protocol.ResponseCode"/>.<br/>
        /// For response commands only.<br/>
        /// Always has a value if this is a <see cref="CommandType.ResponseCommand"/>.
        /// </summary>
        public byte? ResponseCode { get; set; } = null;

        /// <summary>
        /// The data written to the instrument for request commands.<br/>
        /// The data received from the instrument for response commands.
        /// </summary>
        public byte[] Data { get; set; } = Array.Empty<byte>();

        public Command() { }
        /// <summary>
        /// Data stays the empty array, keeping HasData false.
        /// </summary>
        public Command(byte number)
        {
            Number = number;
            DataLength = 0;
        }

        /// <summary>
        /// DataLength is taken from the array here; if Data is replaced later, DataLength must be
        /// kept in step or HasData turns false.
        /// </summary>
        public Command(byte number, byte[] data)
        {
            Number = number;
            DataLength = (ushort)data.Length;
            Data = data;
        }
    }
}
