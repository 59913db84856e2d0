/*
 * Builds the WriteLeakTestSettings request. Its whole payload is LeakTestSettings.ToBytes, and the
 * settings object is fixed at construction because its setter is private.
 */
using Tormebex.Protocol.Data.LeakTest;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteLeakTestSettingsRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteLeakTestSettings;
        public LeakTestSettings TestSettings { get; private set; }

        public WriteLeakTestSettingsRequest(LeakTestSettings settings)
        {
            TestSettings = settings;
        }

        public byte[] GetDataBytes()
        {
            return TestSettings.ToBytes();
        }
    }
}
