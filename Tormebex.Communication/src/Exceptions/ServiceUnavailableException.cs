using System;

namespace Tormebex.Communication.Exceptions
{
    /// <summary>
    /// Serial communication service exception thrown if the serial port service is unavailable.
    /// </summary>
    [Serializable]
    public class ServiceUnavailableException : Exception
    {
        public ServiceUnavailableException() { }

        public ServiceUnavailableException(string message) : base(message) { }

        public ServiceUnavailableException (string message, Exception inner) : base (message, inner) { }

        /// <summary>
        /// Serialization constructor that goes with the Serializable attribute.
        /// </summary>
        protected ServiceUnavailableException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
