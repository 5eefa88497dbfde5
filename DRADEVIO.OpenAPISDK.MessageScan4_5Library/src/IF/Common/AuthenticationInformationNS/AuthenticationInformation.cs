/*
 * Holds a device's authentication settings as two strings and an optional list of authentication
 * servers, with a Clone that copies them and an Equals that compares them field by field. An
 * instance and its clone share the strings, since strings cannot change, while the server list is
 * copied through its own Clone. AppResExtGetDeviceInfo calls both methods when it clones or
 * compares its authentication section.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// Authentication settings of the device, with its list of authentication servers.
    /// </summary>
    public class AuthenticationInformation
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_UserAuthentication;
        /// <summary>
        /// Like m_UserAuthentication, this is stored as text exactly as set; no value is parsed or
        /// checked.
        /// </summary>
        private string m_TrackAuthentication;
        /// <summary>
        /// Null means there is no server list, and Clone and Equals both treat that differently
        /// from a list that is set.
        /// </summary>
        private AuthenticationServerInformationList m_AuthenticationServerInformationList;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public AuthenticationInformation()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public AuthenticationInformation Clone()
        {
            // A fresh instance, so the server list stays null in the copy when this one has none.
            AuthenticationInformation copied = new AuthenticationInformation();
            // Strings are copied by reference; both instances share the same text, which cannot
            // change.
            copied.UserAuthentication = m_UserAuthentication;
            copied.TrackAuthentication = m_TrackAuthentication;
            if (m_AuthenticationServerInformationList != null)
            {
                // The copy gets whatever the list's Clone returns, so its depth rests on
                // AuthenticationServerInformationList.Clone.
                copied.AuthenticationServerInformationList = m_AuthenticationServerInformationList.Clone();
            }
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(AuthenticationInformation obj)
        {
            // An overload for this type only, not an override of object.Equals; a null obj gives
            // false.
            if (obj != null)
            {
                // One side null and the other set means unequal; both null counts as a match and
                // skips the value check.
                if ((m_UserAuthentication == null && obj.UserAuthentication != null) || (m_UserAuthentication != null && obj.UserAuthentication == null))
                {
                    return false;
                }
                else if (m_UserAuthentication != null && obj.UserAuthentication != null)
                {
                    // string.Equals compares characters exactly, so values that differ only in
                    // case are unequal.
                    if (!obj.UserAuthentication.Equals(m_UserAuthentication))
                    {
                        return false;
                    }
                }
                if ((m_TrackAuthentication == null && obj.TrackAuthentication != null) || (m_TrackAuthentication != null && obj.TrackAuthentication == null))
                {
                    return false;
                }
                else if (m_TrackAuthentication != null && obj.TrackAuthentication != null)
                {
                    if (!obj.TrackAuthentication.Equals(m_TrackAuthentication))
                    {
                        return false;
                    }
                }
                if ((m_AuthenticationServerInformationList == null && obj.AuthenticationServerInformationList != null) || (m_AuthenticationServerInformationList != null && obj.AuthenticationServerInformationList == null))
                {
                    return false;
                }
                else if (m_AuthenticationServerInformationList != null && obj.AuthenticationServerInformationList != null)
                {
                    // Equality of the server list is decided by the list's own Equals.
                    if (!obj.AuthenticationServerInformationList.Equals(m_AuthenticationServerInformationList))
                    {
                        return false;
                    }
                }
                // All three fields matched.
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// UserAuthentication
        /// </summary>
        public string UserAuthentication
        {
            get { return m_UserAuthentication; }
            // No check on set; null is allowed and Equals treats it as a value of its own.
            set { m_UserAuthentication = value; }
        }

        /// <summary>
        /// TrackAuthentication
        /// </summary>
        public string TrackAuthentication
        {
            get { return m_TrackAuthentication; }
            set { m_TrackAuthentication = value; }
        }

        /// <summary>
        /// AuthenticationServerInformationList
        /// </summary>
        public AuthenticationServerInformationList AuthenticationServerInformationList
        {
            get { return m_AuthenticationServerInformationList; }
            // Setting null drops the server list, so Clone leaves it null and Equals needs null on
            // the other side.
            set { m_AuthenticationServerInformationList = value; }
        }
    }
}
