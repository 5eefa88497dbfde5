/*
 * Holds five optional strings for a user entry (name, password, server name, external and server
 * info), all null after construction. Clone copies the five references and Equals requires each to
 * match exactly, in that order, with null equal only to null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS
{
    public class User
    {
        private string m_Name;
        private string m_Password;
        private string m_ServerName;
        private string m_External;
        private string m_ServerInfo;

        public User()
        {
        }

        /// <summary>
        /// Sharing string references is enough for an independent copy since strings are immutable;
        /// later assignments on one User do not touch the other.
        /// </summary>
        public User Clone()
        {
            User buf = new User();

            buf.Name = m_Name;
            buf.Password = m_Password;
            buf.ServerName = m_ServerName;
            buf.External = m_External;
            buf.ServerInfo = m_ServerInfo;

            return buf;
        }

        /// <summary>
        /// Overloads rather than overrides Object.Equals, so code calling Equals(object) or using
        /// the type as a dictionary key still gets reference identity. Comparison is ordinal and
        /// case-sensitive: Name "abc" and "ABC" differ, and an empty string differs from null.
        /// </summary>
        public bool Equals(User obj)
        {
            if (obj != null)
            {
                if ((m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null))
                {
                    return false;
                }
                if (m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(m_Name))
                        return false;
                }
                // Password is checked after Name, so a Name mismatch returns before Password is
                // looked at.
                if ((m_Password == null && obj.Password != null) || (m_Password != null && obj.Password == null))
                {
                    return false;
                }
                if (m_Password != null && obj.Password != null)
                {
                    if (!obj.Password.Equals(m_Password))
                        return false;
                }
                if ((m_ServerName == null && obj.ServerName != null) || (m_ServerName != null && obj.ServerName == null))
                {
                    return false;
                }
                if (m_ServerName != null && obj.ServerName != null)
                {
                    if (!obj.ServerName.Equals(m_ServerName))
                        return false;
                }
                // External is compared as text like the others, so values differing only in case
                // are unequal.
                if ((m_External == null && obj.External != null) || (m_External != null && obj.External == null))
                {
                    return false;
                }
                if (m_External != null && obj.External != null)
                {
                    if (!obj.External.Equals(m_External))
                        return false;
                }
                if ((m_ServerInfo == null && obj.ServerInfo != null) || (m_ServerInfo != null && obj.ServerInfo == null))
                {
                    return false;
                }
                if (m_ServerInfo != null && obj.ServerInfo != null)
                {
                    if (!obj.ServerInfo.Equals(m_ServerInfo))
                        return false;
                }

                // Reached only when all five strings matched.
                return true;
            }
            return false;
        }

        /// <summary>
        /// The properties store values unchecked; null, empty and any length are accepted.
        /// </summary>
        public string Name
        {
            set
            {
                m_Name = value;
            }
            get
            {
                return m_Name;
            }
        }
        public string Password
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
        public string ServerName
        {
            set
            {
                m_ServerName = value;
            }
            get
            {
                return m_ServerName;
            }
        }
        public string External
        {
            set
            {
                m_External = value;
            }
            get
            {
                return m_External;
            }
        }
        public string ServerInfo
        {
            set
            {
                m_ServerInfo = value;
            }
            get
            {
                return m_ServerInfo;
            }
        }
    }
}
