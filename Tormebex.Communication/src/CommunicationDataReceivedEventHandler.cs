/*
 * Event signature that services use to tell subscribers that data arrived.
 */
namespace Tormebex.Communication
{
    public delegate void CommunicationDataReceivedEventHandler(object sender, CommunicationDataReceivedEventArgs e);
}
