/*
 * Represents I/O failures in the SDK's exception hierarchy and is the base of the
 * directory-not-found and path-too-long types; the exception helper converts an IOException into
 * this type, keeping its message and inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    ///  The exception that is thrown when an I/O error occurs. 
    /// </summary>
    public class SDKLibraryIOException : SDKLibraryException
    {
        /// <summary>
        /// Without arguments, a fixed generic I/O message is used.
        /// </summary>
        public SDKLibraryIOException()
            : base("I/O error occurred.")
        {
        }

        public SDKLibraryIOException(string message)
            : base(message)
        {
        }

        public SDKLibraryIOException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected SDKLibraryIOException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
