using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when a pathname or filename is longer than the system-defined maximum length.
    /// </summary>
    public class SDKLibraryPathTooLongException : SDKLibraryIOException
    {
        public SDKLibraryPathTooLongException()
            : base("The specified path, file name, or both are too long.  After full qualification, each must be less than 260 characters.")
        {
        }

        public SDKLibraryPathTooLongException(string message)
            : base(message)
        {
        }

        public SDKLibraryPathTooLongException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected SDKLibraryPathTooLongException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
