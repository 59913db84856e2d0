/*
 * Abstracts a device channel: connect by an identifier, write requests and read replies, with data
 * arrival announced through events rather than polled.
 */
using System;
using System.Threading;

namespace Tormebex.Communication
{
    /// <summary>
    /// Represents a communication channel between the program and another device.
    /// </summary>
    public interface ICommunicationService : IDisposable
    {
        bool IsConnected { get; }
        object ServiceId { get; }

        event CommunicationDataReceivedEventHandler? CommunicationDataReceived;
        event CommunicationErrorReceivedEventHandler? CommunicationErrorReceived;

        void Connect(object serviceId);

        void Disconnect();

        void Write(byte[] buffer, int offset, int count);

        /// <summary>
        /// The serial implementation keeps reading until exactly count bytes have been filled.
        /// </summary>
        void Read(byte[] buffer, int offset, int count);

        void WriteAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken = default);

        void ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken = default);
    }
}
