/*
 * Describes one authentication server as two strings, Index and ServerName, with a member-wise
 * Clone and a typed Equals. Because both members are strings, the Clone is a full copy that shares
 * no mutable state with the original. Equals counts two nulls as a match and one null as a
 * difference, then compares the text. AuthenticationInformation relies on these same rules for its
 * server list.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// One authentication server of the device.
    /// </summary>
    public class AuthenticationServerInformation
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Index;
        /// <summary>
        /// Index is kept as text, not a number, so any comparison of it is a string comparison.
        /// </summary>
        private string m_ServerName;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public AuthenticationServerInformation()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public AuthenticationServerInformation Clone()
        {
            AuthenticationServerInformation copied = new AuthenticationServerInformation();
            copied.Index = m_Index;
            copied.ServerName = m_ServerName;
            // No null checks are needed here: null members are copied as null.
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(AuthenticationServerInformation obj)
        {
            // This is an overload taking AuthenticationServerInformation, so calls through an
            // object-typed reference use object.Equals. A null argument always gives false.
            if (obj != null)
            {
                if ((m_Index == null && obj.Index != null) || (m_Index != null && obj.Index == null))
                {
                    return false;
                }
                else if (m_Index != null && obj.Index != null)
                {
                    // An ordinal string comparison, so "1" and "01" are unequal even though they
                    // name the same number.
                    if (!obj.Index.Equals(m_Index))
                    {
                        return false;
                    }
                }
                if ((m_ServerName == null && obj.ServerName != null) || (m_ServerName != null && obj.ServerName == null))
                {
                    return false;
                }
                else if (m_ServerName != null && obj.ServerName != null)
                {
                    // Also case-sensitive, so "SRV" and "srv" differ.
                    if (!obj.ServerName.Equals(m_ServerName))
                    {
                        return false;
                    }
                }
                // Reached only when both Index and ServerName matched or were null on both sides.
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// Index
        /// </summary>
        public string Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }

        /// <summary>
        /// ServerName
        /// </summary>
        public string ServerName
        {
            get { return m_ServerName; }
            set { m_ServerName = value; }
        }
    }
}
