using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// Password class.
    /// </summary>
    public class Password
    {
        /// <summary>
        /// Open password.
        /// <remarks>0 .. 1 occurrence</remarks>
        /// <remarks>Entity of cryptographic password.</remarks>
        /// </summary>
        private string m_EncryptedPassword;

        /// <summary>
        /// Permission password.
        /// <remarks>0 .. 1 occurrence</remarks>
        /// <remarks>Entity of cryptographic password.</remarks>
        /// </summary>
        private string m_DocumentPermissionPassword;

        /// <summary>
        /// Instance an Password object.
        /// </summary>
        public Password()
        {
        }

        ///<summary>
        ///Create Password instance. (with data)
        ///</summary>
        public Password Clone()
        {
            // Both strings are copied directly, so the clone carries the same password values.
            Password ret = new Password();
            ret.EncryptedPassword = m_EncryptedPassword;
            ret.DocumentPermissionPassword = m_DocumentPermissionPassword;
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(Password obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // Null on exactly one side makes the objects unequal, so an unset password differs
                // from any set one.
                if (m_EncryptedPassword == null && obj.EncryptedPassword != null ||
                    m_EncryptedPassword != null && obj.EncryptedPassword == null)
                {
                    return false;
                }
                // Equal values need an exact ordinal string match.
                if (m_EncryptedPassword != null && obj.EncryptedPassword != null && !obj.EncryptedPassword.Equals(m_EncryptedPassword))
                {
                    return false;
                }

                // The permission password is compared with the same two steps.
                if (m_DocumentPermissionPassword == null && obj.DocumentPermissionPassword != null ||
                    m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword == null)
                {
                    return false;
                }
                if (m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword != null && !obj.DocumentPermissionPassword.Equals(m_DocumentPermissionPassword))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// EncryptedPassword property.
        /// </summary>
        public string EncryptedPassword
        {
            get
            {
                return m_EncryptedPassword;
            }
            set
            {
                m_EncryptedPassword = value;
            }
        }

        /// <summary>
        /// DocumentPermissionPassword property.
        /// </summary>
        public string DocumentPermissionPassword
        {
            get
            {
                return m_DocumentPermissionPassword;
            }
            set
            {
                m_DocumentPermissionPassword = value;
            }
        }
    }
}
