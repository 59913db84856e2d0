using Tormebex.Communication.Exceptions;
using System;
using System.IO.Ports;
using System.Threading;

namespace Tormebex.Communication.Serial
{
    /// <summary>
    /// Handles serial communication w/ low level data received logic
    /// </summary>
    public class SerialPortCommunicationService : ICommunicationService
    {
        private readonly SerialPort _serialPort;

        public event CommunicationDataReceivedEventHandler? CommunicationDataReceived;
        public event CommunicationErrorReceivedEventHandler? CommunicationErrorReceived;

        /// <summary>
        /// Initializes a new instance of the SerialPortCommunicationService with the specified parameters then registers event handlers.
        /// </summary>
        /// <param name="baudRate">The baudrate the serial port will communicate with.</param>
        /// <param name="parity">The parity of the serial communication.</param>
        /// <param name="dataBits">The number of data bits of the serial communication.</param>
        /// <param name="stopBits">The number of stop bits in the serial communication.</param>
        public SerialPortCommunicationService(int baudRate, Parity parity, int dataBits, StopBits stopBits)
        {
            // The port name is not set here; Connect assigns it just before opening.
            _serialPort = new()
            {
                BaudRate = baudRate,
                Parity = parity,
                DataBits = dataBits,
                StopBits = stopBits
            };

            _serialPort.DataReceived += OnDataReceived;
            _serialPort.ErrorReceived += OnErrorReceived;
        }

        /// <summary>
        /// Calls the CommunicationDataReceived event for any subscribers.
        /// </summary>
        /// <param name="sender">The SerialPort object that called this event. Should be _serialPort.</param>
        /// <param name="e">Contains information about the serial data received event.</param>
        protected void OnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // BytesToRead is sampled at event time, and more bytes may arrive before the
            // subscriber reads.
            CommunicationDataReceived?.Invoke(this, new CommunicationDataReceivedEventArgs(_serialPort.BytesToRead));
        }

        /// <summary>
        /// Calls the CommunicationErrorReceived event for any subscribers
        /// </summary>
        /// <param name="sender">The SerialPort object that called this event. Should be _serialPort.</param>
        /// <param name="e">Contains information about the serial error received event.</param>
        protected void OnErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            // The SerialError details are dropped; subscribers get only an empty notification.
            CommunicationErrorReceived?.Invoke(this, new CommunicationErrorReceivedEventArgs());
        }

        /// <summary>
        /// Gets an instance of the SerialPortCommunicationService using the default protocol parameter values
        /// </summary>
        public static SerialPortCommunicationService DefaultProtocolService => new(115200, Parity.None, 8, StopBits.One);

        /// <summary>
        /// Holds the port name as an object to match the transport-neutral interface.
        /// </summary>
        public object ServiceId => _serialPort.PortName;

        public bool IsConnected => _serialPort.IsOpen;

        /// <summary>
        /// Opens the serial port to start communication.
        /// </summary>
        /// <param name="serviceId">The port to open.</param>
        /// <exception cref="UnauthorizedAccessException">UnauthorizedAccessException when the port access is invalid.</exception>
        /// <exception cref="ServiceUnavailableException">ServiceUnavailableException when the port is not accessable or does not exist.</exception>
        /// <exception cref="InvalidServiceException">InvalidServiceException when an exception is thrown while attempting to open the port.</exception>
        public void Connect(object serviceId)
        {
            try
            {
                var portName = serviceId as string ?? throw new ArgumentNullException(nameof(serviceId));

                _serialPort.PortName = portName;
                _serialPort.Open();
            }
            // On Unix a port that does not exist comes as UnauthorizedAccessException around an
            // IOException; it falls through to InvalidServiceException below.
            catch (UnauthorizedAccessException ex) when (ex.InnerException is not IOException)
            {
                throw new UnauthorizedAccessException("Cannot access serial port service.", ex);
            }
            catch (InvalidOperationException ioEx)
            {
                throw new ServiceUnavailableException("Cannot open serial port.", ioEx);
            }
            catch (Exception ex)
            {
                throw new InvalidServiceException("Specified service is invalid.", ex);
            }
        }

        /// <summary>
        /// Closes the serial port to stop communication.
        /// </summary>
        /// <exception cref="InvalidServiceException">InvalidServiceException when an exception is thrown while attempting to stop the service.</exception>
        public void Disconnect()
        {
            try
            {
                _serialPort.DiscardInBuffer();
                _serialPort.DiscardOutBuffer();
                _serialPort.Close();
            }
            catch (Exception ex)
            {
                throw new InvalidServiceException("Exception stopping serial port communication service!", ex);
            }
        }

        /// <summary>
        /// Reads data from the serial port and writes it to a buffer.
        /// </summary>
        /// <param name="buffer">The buffer to write data to.</param>
        /// <param name="offset">The zero-based offset in buffer at which to write bytes.</param>
        /// <param name="count">The number of bytes to read.</param>
        public void Read(byte[] buffer, int offset, int count)
        {
            try
            {
                // SerialPort.Read may return fewer bytes than asked for, so it is called until
                // count bytes have been read.
                int read = 0;
                while (read < count)
                {
                    read += _serialPort.Read(buffer, offset + read, count - read);
                }
            }
            catch (ArgumentNullException)
            {
                throw;
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (ArgumentOutOfRangeException)
            {
                throw;
            }
            catch (ArgumentException)
            {
                throw;
            }
            catch (TimeoutException)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes data to the serial port.
        /// </summary>
        /// <param name="buffer">Contains the data to write to the port.</param>
        /// <param name="offset">The zero-based offset in buffer at which to begin writing bytes.</param>
        /// <param name="count">The number of bytes to write.</param>
        public void Write(byte[] buffer, int offset, int count)
        {
            try
            {
                _serialPort.Write(buffer, offset, count);
            }
            catch (ArgumentNullException)
            {
                throw;
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (ArgumentOutOfRangeException)
            {
                throw;
            }
            catch (ArgumentException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new TimeoutException(ex.Message, ex);
            }

        }

        /// <summary>
        /// Starts the write without awaiting it, so errors raised inside the returned task are not
        /// seen here.
        /// </summary>
        public void WriteAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken = default)
        {
            try
            {
                _serialPort.BaseStream.WriteAsync(buffer, offset, count, cancellationToken);
            }
            catch (ArgumentNullException)
            {
                throw;
            }
            catch (ArgumentOutOfRangeException)
            {
                throw;
            }
            catch (ArgumentException)
            {
                throw;
            }
            catch (NotSupportedException)
            {
                throw;
            }
            catch (ObjectDisposedException)
            {
                throw;
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new TimeoutException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Starts the read without awaiting it, so the buffer may still be filled after this method
        /// returns.
        /// </summary>
        public void ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken = default)
        {
            try
            {
                _serialPort.BaseStream.ReadAsync(buffer, offset, count, cancellationToken);
            }
            catch (ArgumentNullException)
            {
                throw;
            }
            catch (ArgumentOutOfRangeException)
            {
                throw;
            }
            catch (ArgumentException)
            {
                throw;
            }
            catch (NotSupportedException)
            {
                throw;
            }
            catch (ObjectDisposedException)
            {
                throw;
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new TimeoutException(ex.Message, ex);
            }
        }

        /// <summary>
        /// SerialPort.Dispose also closes the port if it is open.
        /// </summary>
        public void Dispose()
        {
            try
            {
                _serialPort.Dispose();
                GC.SuppressFinalize(this);
            }
            catch (Exception ex)
            {
                throw new InvalidServiceException("Failed to dispose serial port service!", ex);
            }
        }
    }
}
