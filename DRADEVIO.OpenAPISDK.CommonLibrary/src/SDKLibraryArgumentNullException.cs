using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when a null reference is passed to SDKLibrary.
    /// </summary>
    public class SDKLibraryArgumentNullException : SDKLibraryArgumentException
    {
        /// <summary>
        /// Filled on first use by NullMessage.
        /// </summary>
        private static string m_NullMessage = null;


        /// <summary>
        /// Initializes a new instance of the SDKLibraryArgumentNullException class.
        /// </summary>
        public SDKLibraryArgumentNullException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryArgumentNullException class with the name of the parameter that 
        /// causes this exception.
        /// </summary>
        /// <param name="paramName">The name of the parameter that caused the exception.</param>
        public SDKLibraryArgumentNullException(string paramName) : base(NullMessage, paramName)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryArgumentNullException class with a specified error
        /// message and the name of the parameter that causes this exception.
        /// </summary>
        /// <param name="paramName">The name of the parameter that caused the exception.</param>
        /// <param name="message">The error message for this exception.</param>
        public SDKLibraryArgumentNullException(string paramName, string message) : base(message, paramName)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryArgumentNullException class with serialized data.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        protected SDKLibraryArgumentNullException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Nulls the message.
        /// </summary>
        /// <value>The null message.</value>
        private static string NullMessage
        {
            // Lazy initialization. Two threads may both assign it, but they always store the same
            // text.
            get
            {
                if (m_NullMessage == null)
                {
                    m_NullMessage = "Value cannot be null.";
                }
                return m_NullMessage;
            }
        }
    }
}
