/*
 * Describes a device found on a serial port, and recomputes Model from ModelName on every read.
 */
using Tormebex.Protocol.Data.Device;

namespace Tormebex.Core.Models;
public record DeviceComPortConnection
{
    public string ModelName { get; set; } = string.Empty;
    public DeviceModel Model => DeviceModelHelper.FromModelString(ModelName);
    public string SerialNumber { get; set; } = string.Empty;
    public string Port { get; set; } = string.Empty;
}
