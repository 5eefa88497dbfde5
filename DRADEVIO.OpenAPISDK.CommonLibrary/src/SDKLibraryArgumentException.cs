using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when invalid argumentException is passed to SDKLibrary.
    /// </summary>
    public class SDKLibraryArgumentException : SDKLibraryException
    {
        /// <summary>
        /// Stays null unless a constructor that takes a parameter name sets it.
        /// </summary>
        string m_ParamName;

        /// <overloads>
        ///    The constructor of SDKLibraryArgumentException.  
        /// </overloads>
        /// <summary>
        /// Initializes a new instance of the SDKLibraryArgumentException class.
        /// </summary>
        public SDKLibraryArgumentException()
            : base("Value does not fall within the expected range.")
        {
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryArgumentException class with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public SDKLibraryArgumentException(string message)
            : base(message)
        {
        }

        /// <param name="message">The error message for this exception.</param>
        /// <param name="innerException">The inner exception that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
        public SDKLibraryArgumentException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <param name="message">The error message for this exception.</param>
        /// <param name="paramName">The parameter that caused the exception.</param>
        public SDKLibraryArgumentException(string message, string paramName)
            : base(message)
        {
            // The name is kept apart from the message and joined to it only when Message is read.
            this.m_ParamName = paramName;
        }

        /// <param name="message">The error message for this exception.</param>
        /// <param name="paramName">he parameter that caused the exception.</param>
        /// <param name="innerException">The inner exception that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
        public SDKLibraryArgumentException(string message, string paramName, Exception innerException)
            : base(message, innerException)
        {
            this.m_ParamName = paramName;
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryArgumentException class with serialized data.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        protected SDKLibraryArgumentException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Reads the "ParamName" entry. Serialized data must carry this entry, or GetString
            // throws.
            this.m_ParamName = info.GetString("ParamName");
        }

        /// <summary>
        /// Gets the parameter name.
        /// </summary>
        /// <value>
        /// The name of the parameter that caused the current exception. If no parameter name is available, an empty string ("") is returned.
        /// </value>
        public virtual string ParamName
        {
            // Returns null, not an empty string, when no name was given.
            get { return m_ParamName; }
        }

        /// <summary>
        /// Gets the error message and the parameter name, or only the error message if no parameter name is set.
        /// </summary>
        /// <value>
        /// A text string describing the details of the exception.
        /// </value>
        public override string Message
        {
            get
            {
                string baseMessage = base.Message;
                // A null or empty name leaves the message unchanged. Otherwise the name goes on a
                // new line, for example "Value does not fall within the expected range." followed
                // by "Parameter name:count".
                if (!(this.m_ParamName == null || this.m_ParamName.Length == 0))
                {
                    return baseMessage + Environment.NewLine + "Parameter name:" + this.m_ParamName;
                }
                return baseMessage;
            }
        }
    }
}
