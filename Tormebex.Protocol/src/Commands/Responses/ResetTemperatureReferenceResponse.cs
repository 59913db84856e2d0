/*
 * Reply with no payload; parsing ignores both arguments and never throws on them.
 */
namespace Tormebex.Protocol.Commands.Responses;

public class ResetTemperatureReferenceResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ResetTemperatureReference;
    public void ParseFromDataBytes(byte[] bytes, int offset) { }
}
