using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when a method call is invalid for the object's current state.
    /// </summary>
    public class SDKLibraryInvalidOperationException : SDKLibraryException
    {
        public SDKLibraryInvalidOperationException()
            : base("Operation is not valid due to the current state of the object.")
        {
        }

        public SDKLibraryInvalidOperationException(string message)
            : base(message)
        {
        }

        public SDKLibraryInvalidOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected SDKLibraryInvalidOperationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
