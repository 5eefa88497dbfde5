/*
 * Holds two password strings, EncryptedPassword and DocumentPermissionPassword, with no Value
 * member. Clone copies both into a new instance, and Equals compares them in that order. Equals
 * treats null on both sides as a match and otherwise requires an exact ordinal string match.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Password
    ///
    /// </summary>
    public class Password
    {
        /// <summary>
        /// Encrypted PDF Password
        /// 
        /// </summary>
        private string m_EncryptedPassword;
        /// <summary>
        /// Document Permission Password
        /// 
        /// </summary>
        private string m_DocumentPermissionPassword;

        /// <summary>
        /// Default initialize method of password
        /// 
        /// </summary>
        public Password()
        {
        }

        /// <summary>
        /// Clone method of password
        /// 
        /// </summary>
        public Password Clone()
        {
            // The same immutable string instances go to the copy, so nothing mutable is shared
            // between copy and source.
            Password ret = new Password();

            ret.EncryptedPassword = m_EncryptedPassword;
            ret.DocumentPermissionPassword = m_DocumentPermissionPassword;
            return ret;
        }

        /// <summary>
        /// Equals method of password
        /// 
        /// </summary>
        /// <param name="obj">
        /// password
        /// 
        /// </param>
        public bool Equals(Password obj)
        {
            // A null argument returns false; otherwise EncryptedPassword is compared first, and a
            // difference there returns before DocumentPermissionPassword is checked.
            if (obj != null)
            {
                if ((m_EncryptedPassword == null && obj.EncryptedPassword != null) || (m_EncryptedPassword != null && obj.EncryptedPassword == null))
                {
                    return false;
                }
                else if (m_EncryptedPassword != null && obj.EncryptedPassword != null && !obj.EncryptedPassword.Equals(m_EncryptedPassword))
                {
                    return false;
                }
                if ((m_DocumentPermissionPassword == null && obj.DocumentPermissionPassword != null) || (m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword == null))
                {
                    return false;
                }
                else if (m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword != null && !obj.DocumentPermissionPassword.Equals(m_DocumentPermissionPassword))
                {
                    return false;
                }

                // Reached only when both strings are equal or null on both sides.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Encrypted PDF Password
        /// 
        /// </summary>
        public string EncryptedPassword
        {
            set
            {
                m_EncryptedPassword = value;
            }
            get
            {
                return m_EncryptedPassword;
            }
        }
        /// <summary>
        /// Document Permission Password
        /// 
        /// </summary>
        public string DocumentPermissionPassword
        {
            set
            {
                m_DocumentPermissionPassword = value;
            }
            get
            {
                return m_DocumentPermissionPassword;
            }
        }
    }
}
