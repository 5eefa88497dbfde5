using System;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when a call to the method that violates a security.
    /// </summary>
    public class SDKLibrarySecurityException : SDKLibraryException
    {
        /// <summary>
        /// The set strings are the XML text of the permission sets, or whatever text a setter
        /// assigned.
        /// </summary>
        private string m_GrantedSet;
        private string m_PermissionState;
        /// <summary>
        /// The Type is not serialized and comes back as null after deserialization.
        /// </summary>
        [field: NonSerialized]
        private Type m_PermissionType;
        private string m_RefusedSet;

        /// <summary>
        /// Initializes a new instance of the SDKLibrarySecurityException class with a specified error message.
        /// </summary>
        public SDKLibrarySecurityException()
            : base("Security error.")
        {
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibrarySecurityException class with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public SDKLibrarySecurityException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibrarySecurityException class with a specified error message and a 
        /// reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The inner exception that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
        public SDKLibrarySecurityException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new SDKLibrarySecurityException with the specified message and security action type.
        /// </summary>
        public SDKLibrarySecurityException(string message, Type type)
            : base(message)
        {
            m_PermissionType = type;
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibrarySecurityException class with serialized data.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        protected SDKLibrarySecurityException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Serialization runs in the base first, so this check comes after the base has already
            // used info.
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // Only the permission state is restored. An entry that is missing or of the wrong type
            // leaves it null rather than failing.
            try
            {
                this.m_PermissionState = (string)info.GetValue("PermissionState", typeof(string));
            }
            catch (Exception)
            {
                this.m_PermissionState = null;
            }
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibrarySecurityException class with the PermissionSet to be granted, and the 
        /// PermissionSet that was refused.
        /// </summary>
        /// <param name="grantedSetObj">The PermissionSet to be granted.</param>
        /// <param name="refusedSetObj">The PermissionSet that was refused.</param>
        internal SDKLibrarySecurityException(PermissionSet grantedSetObj, PermissionSet refusedSetObj)
            : base("Security error.")
        {
            // Null sets are skipped and their fields stay null.
            if (grantedSetObj != null)
            {
                m_GrantedSet = grantedSetObj.ToXml().ToString();
            }
            if (refusedSetObj != null)
            {
                m_RefusedSet = refusedSetObj.ToXml().ToString();
            }
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibrarySecurityException class with a specified error message,
        /// the permission set to grant, and the permission set that was refused.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="grantedSetObj">The PermissionSet granted.</param>
        /// <param name="refusedSetObj">The PermissionSet that was refused.</param>
        internal SDKLibrarySecurityException(string message, PermissionSet grantedSetObj, PermissionSet refusedSetObj)
            : base(message)
        {
            if (grantedSetObj != null)
            {
                m_GrantedSet = grantedSetObj.ToXml().ToString();
            }
            if (refusedSetObj != null)
            {
                m_RefusedSet = refusedSetObj.ToXml().ToString();
            }
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibrarySecurityException class with the specified permission action,
        /// permission state, and the type of permission that was refused, message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="type">The type of permission that was refused.</param>
        /// <param name="state">The current state of the failed permission.</param>
        public SDKLibrarySecurityException(string message, Type type, string state)
            : base(message)
        {
            m_PermissionType = type;
            m_PermissionState = state;
        }

        /// <summary>
        /// Sets the permission set that was granted.
        /// </summary>
        /// <param name="grantedSetStr">The permission set that was granted.</param>
        internal void SetGrantedSet(string grantedSetStr)
        {
            // The setters are used by the exception helper after construction, because no public
            // constructor takes all of these values.
            this.m_GrantedSet = grantedSetStr;
        }

        /// <summary>
        /// Sets the permission state.
        /// </summary>
        /// <param name="state">The current state of the permission.</param>
        internal void SetPermissionState(string state)
        {
            this.m_PermissionState = state;
        }

        /// <summary>
        /// Sets the permission set that was refused.
        /// </summary>
        /// <param name="refusedSetStr">The permission set that was refused.</param>
        internal void SetRefusedSet(string refusedSetStr)
        {
            this.m_RefusedSet = refusedSetStr;
            
        }

        /// <summary>
        /// Creates and returns a string representation of the current exception.
        /// </summary>
        /// <returns>A string representation of the current exception.</returns>
        public override string ToString()
        {
            // Each present part adds two new lines, a heading, and the value on a line of its own.
            // Parts that are null are left out.
            string m_StringForm = base.ToString();
            // The property getters carry a security demand, so building this string depends on the
            // caller being granted it.
            if (PermissionState != null)
            {
                if (m_StringForm == null)
                {
                    m_StringForm = " ";
                }

                m_StringForm += Environment.NewLine;
                m_StringForm += Environment.NewLine;
                m_StringForm += "The state of the failed permission was:";
                // Only this heading adds a space before its line break.
                m_StringForm = m_StringForm + " " + Environment.NewLine;
                m_StringForm += PermissionState;
            }
            if (GrantedSet != null)
            {
                if (m_StringForm == null)
                {
                    m_StringForm = " ";
                }

                m_StringForm += Environment.NewLine;
                m_StringForm += Environment.NewLine;
                m_StringForm += "The granted set of the failing assembly was:";
                m_StringForm += Environment.NewLine;
                m_StringForm += GrantedSet;
            }
            if (RefusedSet == null)
            {
                return m_StringForm;
            }
            if (m_StringForm == null)
            {
                m_StringForm = " ";
            }
            m_StringForm += Environment.NewLine;
            m_StringForm += Environment.NewLine;
            m_StringForm += "The refused set of the failing assembly was:";
            m_StringForm += Environment.NewLine;

            return m_StringForm + RefusedSet;
        }

        /// <summary>
        /// Gets the permission set that was granted.
        /// </summary>
        /// <value>
        /// The permission set that was granted, if available; otherwise, an empty string ("").
        /// </value>
        public string GrantedSet
        {
            // Returns null when nothing was set, not an empty string.
            [SecurityPermission(SecurityAction.Demand, ControlEvidence = true, ControlPolicy = true)]
            get
            {
                return this.m_GrantedSet; 
            }
        }

        /// <summary>
        /// Gets the PermissionState value associated with the failed demand.
        /// </summary>
        /// <value>
        /// An XML-encoded string containing the PermissionState associated with the failed demand.
        /// </value>
        public string PermissionState
        {
            [SecurityPermission(SecurityAction.Demand, ControlEvidence = true, ControlPolicy = true)]
            get
            {
                return this.m_PermissionState;
            }
        }

        /// <summary>
        /// Gets the Type of the permission that threw the exception.
        /// </summary>
        /// <value>
        /// The type of the failed permission; otherwise, null if no permission type is specified.
        /// </value>
        public Type PermissionType
        {
            get
            {
                return this.m_PermissionType;
            }
        }

        /// <summary>
        /// Gets the permission set that was refused.
        /// </summary>
        /// <value>
        /// The permission set that was refused, if available; otherwise, empty string("").
        /// </value>
        public string RefusedSet
        {
            [SecurityPermission(SecurityAction.Demand, ControlEvidence = true, ControlPolicy = true)]
            get
            {
                return this.m_RefusedSet; 
            }
        }
    }
}
