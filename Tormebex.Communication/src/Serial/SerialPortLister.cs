/*
 * Lists the system's serial port names, copied into a new list that the caller may change.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace Tormebex.Communication.Serial
{
    public class SerialPortLister : ISerialPortLister
    {
        public List<string> ListPortNames()
        {
            return SerialPort.GetPortNames().ToList();
        }
    }
}
