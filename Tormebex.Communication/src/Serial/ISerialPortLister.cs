/*
 * Supplies the names of serial ports that a service could connect to.
 */
using System.Collections.Generic;

namespace Tormebex.Communication.Serial
{
    public interface ISerialPortLister
    {
        List<string> ListPortNames();
    }
}
