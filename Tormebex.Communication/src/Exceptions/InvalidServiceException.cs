using System;

namespace Tormebex.Communication.Exceptions
{
    /// <summary>
    /// Serial communication service exception thrown when the service is invalid.
    /// </summary>
    [Serializable]
    public class InvalidServiceException : Exception
    {
        public InvalidServiceException() { }

        public InvalidServiceException(string message) : base(message) { }

        public InvalidServiceException(string message, Exception inner) : base(message, inner) { }

        /// <summary>
        /// Serialization constructor that goes with the Serializable attribute.
        /// </summary>
        protected InvalidServiceException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
