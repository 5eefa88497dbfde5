using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when part of a file or directory cannot be found.
    /// </summary>
    public class SDKLibraryDirectoryNotFoundException : SDKLibraryIOException
    {
        /// <summary>
        /// Initializes a new instance of the SDKLibraryDirectoryNotFoundException class.
        /// </summary>
        public SDKLibraryDirectoryNotFoundException()
            : base("Attempted to access a path that is not on the disk.")

        {
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryDirectoryNotFoundException class with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public SDKLibraryDirectoryNotFoundException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryDirectoryNotFoundException class with a specified error
        /// message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference if no inner exception is specified</param>
        public SDKLibraryDirectoryNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryDirectoryNotFoundException class with serialized data.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        protected SDKLibraryDirectoryNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
