using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when an invoked method is not supported or when there is an attempt to read, seek, or write 
    /// to a stream that does not support the invoked functionality.
    /// </summary>
    public class SDKLibraryNotSupportedException : SDKLibraryException
    {
        public SDKLibraryNotSupportedException()
            : base("Specified method is not supported.")
        {
        }

        public SDKLibraryNotSupportedException(string message)
            : base(message)
        {
        }

        public SDKLibraryNotSupportedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected SDKLibraryNotSupportedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
