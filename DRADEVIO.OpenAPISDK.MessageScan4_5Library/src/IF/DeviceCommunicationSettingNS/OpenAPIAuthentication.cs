/*
 * Holds a user name and password pair with value-style copying and comparison. Clone copies both
 * fields into a new instance, and Equals compares the user name first, then the password.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// OpenAPI credentials kept as plain strings with no validation.
    /// </summary>
    public class OpenAPIAuthentication
    {
        /// <summary>
        /// Both fields start null, and the setters store values as given, with no trimming or
        /// length check.
        /// </summary>
        private string m_UserName;
        private string m_Password;

        public OpenAPIAuthentication()
        {
        }

        /// <summary>
        /// Copies the references; because strings are immutable, the copy is independent.
        /// </summary>
        public OpenAPIAuthentication Clone()
        {
            OpenAPIAuthentication buf = new OpenAPIAuthentication();

            buf.UserName = this.m_UserName;
            // The password is copied along with the user name, so the copy holds the same
            // credential text as the original.
            buf.Password = this.m_Password;

            return buf;
        }

        /// <summary>
        /// Both fields must match exactly, with ordinal and case-sensitive comparison, and null
        /// only equals null.
        /// </summary>
        public bool Equals(OpenAPIAuthentication obj)
        {
            if(obj != null)
            {
                // A null on exactly one side is unequal; this check also keeps the string Equals
                // below from running on null.
                if ((this.m_UserName == null && obj.UserName != null) || (this.m_UserName != null && obj.UserName == null)) 
                {
                    return false;
                }
                if (this.m_UserName != null && obj.UserName != null)
                {
                    if (!obj.UserName.Equals(this.m_UserName))
                        return false;
                }
                // Password is compared the same way as UserName, so two instances with the same
                // user name but passwords "a" and "A" are unequal.
                if ((this.m_Password == null && obj.Password != null) || (this.m_Password != null && obj.Password == null)) 
                {
                    return false;
                }
                if (this.m_Password != null && obj.Password != null)
                {
                    if (!obj.Password.Equals(this.m_Password))
                        return false;
                }
                // Reached only when both fields match, for example two fresh instances whose
                // fields are both null.
                return true;
            }
            return false;
        }

        public String UserName
        {
            set
            {
                m_UserName = value;
            }
            get
            {
                return m_UserName;
            }
        }
        public String Password
        {
            set
            {
                m_Password = value;
            }
            get
            {
                return m_Password;
            }
        }
    }
}
