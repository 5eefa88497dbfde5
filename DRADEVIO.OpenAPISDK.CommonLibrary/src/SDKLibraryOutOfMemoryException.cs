using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when there is not enough memory to continue the execution of a program. 
    /// </summary>
    public class SDKLibraryOutOfMemoryException : SDKLibraryException
    {
        public SDKLibraryOutOfMemoryException()
            : base("Insufficient memory to continue the execution of the program.")
        {
        }

        public SDKLibraryOutOfMemoryException(string message)
            : base(message)
        {
        }

        public SDKLibraryOutOfMemoryException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected SDKLibraryOutOfMemoryException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
