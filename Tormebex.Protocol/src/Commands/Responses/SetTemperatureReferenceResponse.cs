/*
 * Acknowledgement without data; ParseFromDataBytes ignores both arguments and changes nothing.
 */
namespace Tormebex.Protocol.Commands.Responses;

public class SetTemperatureReferenceResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.SetTemperatureReference;
    public void ParseFromDataBytes(byte[] bytes, int offset) { }
}
