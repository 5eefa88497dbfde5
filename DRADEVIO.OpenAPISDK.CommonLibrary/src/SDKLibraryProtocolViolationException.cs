using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when a call to the method that is not a valid operation for
    /// this object's current state.
    /// </summary>
    public class SDKLibraryProtocolViolationException : SDKLibraryInvalidOperationException
    {
        /// <summary>
        /// Without a message the base default message is used.
        /// </summary>
        public SDKLibraryProtocolViolationException() 
        {
        }

        public SDKLibraryProtocolViolationException(string message)
            : base(message)
        {
        }

        protected SDKLibraryProtocolViolationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
