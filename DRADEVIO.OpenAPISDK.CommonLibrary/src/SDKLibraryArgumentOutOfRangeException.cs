using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when the value of an argument is outside the allowable range.
    /// </summary>
    public class SDKLibraryArgumentOutOfRangeException : SDKLibraryArgumentException
    {
        /// <summary>
        /// Filled on first use by RangeMessage.
        /// </summary>
        private static string m_RangeMessage = null;
        /// <summary>
        /// Optional, and appended to Message only when it is not null.
        /// </summary>
        private object m_ActualValue;

        /// <summary>
        /// Initializes a new instance of the SDKLibraryArgumentOutOfRangeException class.
        /// </summary>
        public SDKLibraryArgumentOutOfRangeException()
            : base("Specified argument was out of the range of valid values.")
        {
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryArgumentOutOfRangeException class with the name of the parameter that
        /// causes this exception.
        /// </summary>
        /// <param name="paramName">The name of the parameter that causes this exception.</param>
        public SDKLibraryArgumentOutOfRangeException(string paramName)
            : base(RangeMessage, paramName)
        {
        }

        /// <summary>
        /// Initiales a new instance of the SDKLibraryArgumentOutOfRangeException class with the specified parameter name and error
        /// message.
        /// </summary>
        /// <param name="paramName">The name of the parameter that causes this exception.</param>
        /// <param name="message">The error message for this exception.</param>
        public SDKLibraryArgumentOutOfRangeException(string paramName, string message)
            : base(message, paramName)
        {
        }

        /// <summary>
        /// Keeps the offending value so that Message can report it.
        /// </summary>
        public SDKLibraryArgumentOutOfRangeException(string paramName, object actualValue, string message)
            : base(message, paramName)
        {
            this.m_ActualValue = actualValue;
        }

        /// <summary>
        /// Initializes an SDKLibraryArgumentOutOfRangeException instance with serialized data.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        protected SDKLibraryArgumentOutOfRangeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Reads the "ActualValue" entry, which must be present in the serialized data.
            this.m_ActualValue = info.GetValue("ActualValue", typeof(object));
        }

        /// <summary>
        /// Gets the range message.
        /// </summary>
        private static string RangeMessage
        {
            get
            {
                if (m_RangeMessage == null)
                {
                    m_RangeMessage = "Specified argument was out of the range of valid values.";
                }
                return m_RangeMessage;
            }
        }

        /// <summary>
        ///  Gets the parameter value.
        /// </summary>
        public virtual object ActualValue
        {
            get
            {
                return this.m_ActualValue;
            }
        }

        /// <summary>
        /// Gets a message that describes the current exception.
        /// </summary>
        public override string Message
        {
            get
            {
                string baseMessage = base.Message;
                // With no value recorded, the message is returned unchanged.
                if (this.m_ActualValue == null)
                {
                    return baseMessage;
                }
                // No space follows "was". A value of 5 gives "Actual value was5.".
                string valueMessage = "Actual value was" + this.m_ActualValue.ToString() + ".";
                if (baseMessage == null)
                {
                    return valueMessage;
                }
                // The value line comes after the base message, which already includes the
                // parameter name line when one is set.
                return baseMessage + Environment.NewLine + valueMessage;
            }
        }
    }
}
