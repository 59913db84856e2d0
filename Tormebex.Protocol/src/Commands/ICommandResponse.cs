/*
 * Contract for a response: its command number and parsing from data bytes at an offset.
 */
namespace Tormebex.Protocol.Commands
{
    public interface ICommandResponse
    {
        CommandNumber CommandNumber { get; }

        void ParseFromDataBytes(byte[] bytes, int offset);
    }
}
