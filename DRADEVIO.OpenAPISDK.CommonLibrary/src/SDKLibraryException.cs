using System;
using System.Runtime.Serialization;
namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The Exception of SDKLibrary.
    /// </summary>
    public class SDKLibraryException : Common.SdkException.SdkException
    {
        /// <summary>
        /// Initializes a new instance of the SDKLibraryException class.
        /// </summary>
        public SDKLibraryException()
            : base()
        {

        }
        /// <summary>
        /// Initializes a new instance of the SDKLibraryException class with its message string set to message.
        /// </summary>
        /// <param name="message">A description of the error.</param>
        public SDKLibraryException(string message)
            : base(message)
        {
        }

        /// <summary>
        ///  Initializes a new instance of the SDKLibraryException class with a specified error message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
        public SDKLibraryException(string message, Exception innerException)
            : base(message, innerException)
        {
            // The source of the wrapped exception is carried over, so the wrapper reports where
            // the failure began.
            if (innerException != null)
            {
                this.Source = innerException.Source;
            }
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryException class with serialized data.
        /// </summary>
        /// <param name="info">The serialized object data for this exception.</param>
        /// <param name="context">The stream context described by the values defined in the System.Runtime.Serializable.StreamingContextStates enumeration.</param>
        protected SDKLibraryException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
