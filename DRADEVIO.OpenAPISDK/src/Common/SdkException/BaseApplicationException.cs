/*
 * Serializable base exception for the SDK. Its four constructors pass straight through to
 * ApplicationException.
 */
using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.Common.SdkException
{
    /// <summary>
    /// Base of the SDK's own exceptions.
    /// </summary>
    [Serializable()]
    public class BaseApplicationException : ApplicationException
    {
        public BaseApplicationException() : base() { }

        public BaseApplicationException(string message) : base(message) { }

        public BaseApplicationException(string message, Exception inner) : base(message, inner) { }

        /// <summary>
        /// The protected serialization constructor lets the runtime rebuild the exception during
        /// deserialization, and subclasses can chain to it.
        /// </summary>
        protected BaseApplicationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
