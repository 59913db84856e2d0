/*
 * Reply with no payload; parsing ignores its arguments and reads nothing.
 */
namespace Tormebex.Protocol.Commands.Responses;

public class SetPressureZeroResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.SetPressureZero;
    public void ParseFromDataBytes(byte[] bytes, int offset) { }
}
