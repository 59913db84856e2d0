/*
 * Reply to clearing the leak test logs. It has no payload, so parsing reads nothing and does not
 * throw.
 */
namespace Tormebex.Protocol.Commands.Responses;

public class ClearLeakTestLogsResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ClearLeakTestLogs;

    public const int RequiredNumberOfDataBytes = 0;

    public static ClearLeakTestLogsResponse FromDataBytes() =>
        new ClearLeakTestLogsResponse();

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        return;
    }
}
