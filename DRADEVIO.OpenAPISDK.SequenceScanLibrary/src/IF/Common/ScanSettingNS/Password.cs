/*
 * Keeps two password strings for a scan setting, with a copy method and a comparison. Clone gives
 * a new instance holding the same string references. Equals checks EncryptedPassword and then
 * DocumentPermissionPassword, and stops at the first difference. The setters store any value they
 * are given, null included.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Both passwords are held as plain strings and copied by reference; nothing here clears or
    /// hides them.
    /// </summary>
    public class Password
    {
        private string m_EncryptedPassword;
        private string m_DocumentPermissionPassword;
        public Password()
        {
        }
        /// <summary>
        /// Strings are immutable, so setting a password on the clone replaces only the clone's
        /// reference and leaves the source object as it was.
        /// </summary>
        public Password Clone()
        {
            Password ret = new Password();
            ret.EncryptedPassword = m_EncryptedPassword;
            ret.DocumentPermissionPassword = m_DocumentPermissionPassword;
            return ret;
        }
        /// <summary>
        /// Both passwords must match; null equals only null, and comparison is ordinal.
        /// </summary>
        public bool Equals(Password obj)
        {
            // A null argument gives false instead of throwing. This overloads object.Equals rather
            // than overriding it, so comparisons through an object reference fall back to
            // reference equality.
            if (obj == null)
            {
                return false;
            }
            else
            {
                if ((m_EncryptedPassword == null && obj.EncryptedPassword != null) ||
                    (m_EncryptedPassword != null && obj.EncryptedPassword == null))
                {
                    return false;
                }
                if (m_EncryptedPassword != null && obj.EncryptedPassword != null)
                {
                    if (!obj.EncryptedPassword.Equals(m_EncryptedPassword))
                    {
                        return false;
                    }
                }
                if ((m_DocumentPermissionPassword == null && obj.DocumentPermissionPassword != null) ||
                    (m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword == null))
                {
                    return false;
                }
                if (m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword != null)
                {
                    // This runs only after the encrypted passwords matched or were both null. For
                    // example, permission passwords "a" and "A" return false here.
                    if (!obj.DocumentPermissionPassword.Equals(m_DocumentPermissionPassword))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public string EncryptedPassword
        {
            set { m_EncryptedPassword = value; }
            get { return this.m_EncryptedPassword; }
        }
        public string DocumentPermissionPassword
        {
            set { m_DocumentPermissionPassword = value; }
            get { return this.m_DocumentPermissionPassword; }
        }
    }

}
