namespace Tormebex.Protocol
{
    /// <summary>
    /// The response code of a response frame. The device's error codes have the error bit (0x80)
    /// set, see <see cref="Command.HasResponseError"/>.
    /// </summary>
    public enum ResponseCode : byte
    {
        Ok = 0x00,
        Success = Ok,
        NoError = Ok,
        UnknownCommand = 0x81,
        InvalidData = 0x82,
        /// <summary>
        /// No code from the device: the error bit was set without a code, or the reply could not
        /// be parsed.
        /// </summary>
        CommunicationProblem = 0xFF,
    }
}
