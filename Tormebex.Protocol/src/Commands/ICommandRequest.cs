/*
 * Contract for a request: its command number and its data bytes.
 */
namespace Tormebex.Protocol.Commands
{
    public interface ICommandRequest
    {
        CommandNumber CommandNumber { get; }

        byte[] GetDataBytes();
    }
}
