/*
 * Carries how many received bytes are waiting, and the subscriber sizes its read buffer from this
 * count.
 */
using System;

namespace Tormebex.Communication
{
    public class CommunicationDataReceivedEventArgs : EventArgs
    {
        public int NumBytesReceived { get; }

        public CommunicationDataReceivedEventArgs(int numBytesReceived)
        {
            NumBytesReceived = numBytesReceived;
        }
    }
}
