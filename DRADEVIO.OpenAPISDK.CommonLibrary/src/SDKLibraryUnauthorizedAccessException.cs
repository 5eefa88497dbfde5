using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryUnauthorizedAccessException : SDKLibraryException
    {
        /// <summary>
        /// Initializes a new instance of the SDKLibraryUnauthorizedAccessException class with default properties.
        /// </summary>
        public SDKLibraryUnauthorizedAccessException()
            : base("Attempted to perform an unauthorized operation.")
        {
        }

        /// <overloads>
        ///
        ///    Constructors of the SDKLibraryUnauthorizedAccessException class. 
        /// 
        /// </overloads>
        /// <summary>
        /// Initializes a new instance of the SDKLibraryUnauthorizedAccessException class with a specified error message.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        public SDKLibraryUnauthorizedAccessException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryUnauthorizedAccessException class with a specified error message 
        /// and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        public SDKLibraryUnauthorizedAccessException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryUnauthorizedAccessException class with serialized data.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The streaming context.
        /// </param>
        protected SDKLibraryUnauthorizedAccessException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
