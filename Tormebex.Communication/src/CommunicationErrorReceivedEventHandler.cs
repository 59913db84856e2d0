namespace Tormebex.Communication
{
    /// <summary>
    /// Delegate for event handler that is raised when a serial service's communication error is received.
    /// </summary>
    public delegate void CommunicationErrorReceivedEventHandler(object sender, CommunicationErrorReceivedEventArgs e);
}
