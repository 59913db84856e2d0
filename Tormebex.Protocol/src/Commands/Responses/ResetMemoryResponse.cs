/*
 * Reply with no payload: parsing accepts any bytes and offset and reads nothing.
 */
namespace Tormebex.Protocol.Commands.Responses;

public class ResetMemoryResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ResetMemory;
    public void ParseFromDataBytes(byte[] bytes, int offset) { }
}
