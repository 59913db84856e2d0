// Stand-in for the operating system's list of serial ports: it lists the ports the stand-in
// data-logger (SimulatedDevice) answers on.
using Tormebex.Communication.Serial;

namespace Tormebex.Stubs.Device;

public class SimulatedDevicePortLister : ISerialPortLister
{
    private readonly SimulatedDevice _device;

    public SimulatedDevicePortLister(SimulatedDevice device)
    {
        _device = device;
    }

    public List<string> ListPortNames() => _device.PortNames.ToList();
}
