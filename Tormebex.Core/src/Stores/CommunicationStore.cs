/*
 * Shared mutable communication state: device, model, calibration and battery information, each
 * null until set. It also holds the latest failure text, which CommunicationHelper writes.
 */
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.Device.ModelInformation;

namespace Tormebex.Core.Stores
{
    public class CommunicationStore
    {
        public DeviceInformation? DeviceInfo { get; set; }
        public DeviceModelInformation? ModelInfo { get; set; }
        public CalibrationCertificateInformation? CalibrationInfo { get; set; }
        public BatteryInformation? BatteryInfo { get; set; }
        public string FailureMessage { get; set; } = string.Empty;
    }
}
