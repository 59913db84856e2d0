/*
 * Acknowledgement with no data; ParseFromDataBytes ignores its arguments and changes nothing.
 */
namespace Tormebex.Protocol.Commands.Responses;

public class ResetPressureZeroResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ResetPressureZero;
    public void ParseFromDataBytes(byte[] bytes, int offset) { }
}
