/*
 * EventArgs subclass with no members, carrying nothing beyond the event itself.
 */
using System;

namespace Tormebex.Communication
{
    public class CommunicationErrorReceivedEventArgs : EventArgs
    {
        public CommunicationErrorReceivedEventArgs() { }
    }
}
