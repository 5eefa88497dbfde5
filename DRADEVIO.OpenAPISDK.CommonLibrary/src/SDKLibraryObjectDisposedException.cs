using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when an operation is performed on a disposed object.
    /// </summary>
    public class SDKLibraryObjectDisposedException : SDKLibraryInvalidOperationException
    {
        /// <summary>
        /// Stays null unless a constructor sets it. The ObjectName getter maps null to an empty
        /// string.
        /// </summary>
        private string m_ObjectName;

        /// <summary>
        /// Initializes a new instance of the SDKLibraryObjectDisposedException class with the name of the disposed object.
        /// </summary>
        /// <param name="objectName">The name of the disposed object.</param>
        public SDKLibraryObjectDisposedException(string objectName)
            : base("Cannot access a disposed object named " + objectName + ".")
        {
            // The name is placed in the base message here and appended again by Message, so it
            // appears twice.
            this.m_ObjectName = objectName;
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryObjectDisposedException class with the specified object name and 
        /// message.
        /// </summary>
        /// <param name="objectName">The name of the disposed object.</param>
        /// <param name="message">The error message that indicates the reason this exception is thrown.</param>
        public SDKLibraryObjectDisposedException(string objectName, string message)
            : base(message)
        {
            this.m_ObjectName = objectName;
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryObjectDisposedException class with serialized data.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        protected SDKLibraryObjectDisposedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Reads the "ObjectName" entry, which must be present.
            this.m_ObjectName = info.GetString("ObjectName");
        }

        /// <summary>
        /// Gets the error message and the disposed object name.
        /// </summary>
        /// <value>
        /// A text string describing the details of the exception.
        /// The value of this property contains the error message and the object name.
        /// </value>
        public override string Message
        {
            get
            {
                string objectName = this.m_ObjectName;
                // Reads the raw field, so null and empty are treated alike and nothing is added.
                if (!(objectName == null || objectName.Length == 0))
                {
                    return base.Message + Environment.NewLine + "Object name: " + objectName + ".";
                }
                return base.Message;
            }
        }

        /// <summary>
        /// Gets the name of the disposed object.
        /// </summary>
        /// <value>
        /// The text of the object name. The default is an empty string ("").
        /// </value>
        public string ObjectName
        {
            get
            {
                if (this.m_ObjectName == null)
                {
                    return String.Empty;
                }
                return this.m_ObjectName;
            }
        }
    }
}
