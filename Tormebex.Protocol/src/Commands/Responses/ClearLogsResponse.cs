/*
 * Reply to clearing the logs. The payload is empty, so ParseFromDataBytes ignores its arguments
 * and leaves the object as it is.
 */
namespace Tormebex.Protocol.Commands.Responses;

public class ClearLogsResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ClearLogs;

    public const int RequiredNumberOfDataBytes = 0;

    public static ClearLogsResponse FromDataBytes() =>
        new ClearLogsResponse();

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        return;
    }
}
