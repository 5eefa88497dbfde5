/*
 * Defines the request model for starting or stopping polling. It is made of a session, an
 * application registration, a string setting and a UserDataScanInfo holding two URL strings.
 * ReqStartStopPolling passes XML conversion to DataModelsBase through methods that hide the base
 * ones. It copies nested objects with their Clone and compares members pairwise, treating two
 * nulls as equal and a null argument as unequal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartStopPollingNS
{
    /// <summary>
    /// The request of startStopPolling message.
    /// </summary>
    public class ReqStartStopPolling : DataModelsBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ReqStartStopPolling()
        {
            // The nested references start as null, and the string setting defaults to null, so two
            // new instances compare equal.
            m_Session = null;
            m_ApplicationRegistration = null;
            m_UserDataScanInfo = null;
        }

        /// <summary>
        /// This function goes from object to XML.
        /// </summary>
        /// <returns>XML</returns>
        public new string XmlSerialize()
        {
            // Declared with new, so a call through a DataModelsBase reference bypasses this and
            // runs the base method directly.
            return base.XmlSerialize();
        }

        /// <summary>
        /// This function goes from XML to object.
        /// </summary>
        /// <param name="s">XML</param>
        /// <returns></returns>
        public new ReqStartStopPolling XmlDeserialize(string s)
        {
            // The base result is cast to this type. A null result stays null, and any other type
            // makes the cast throw InvalidCastException.
            return (ReqStartStopPolling)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ReqStartStopPolling Clone()
        {
            // StartStopUserDataScanSetting is a string and is shared with the copy. The other
            // three members are duplicated through their Clone methods when present.
            var ret = new ReqStartStopPolling();
            if (m_Session != null)
                ret.Session = m_Session.Clone();
            if (m_ApplicationRegistration != null)
                ret.ApplicationRegistration = m_ApplicationRegistration.Clone();
            ret.StartStopUserDataScanSetting = m_StartStopUserDataScanSetting;
            if (m_UserDataScanInfo != null)
                ret.UserDataScanInfo = m_UserDataScanInfo.Clone();
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ReqStartStopPolling obj)
        {
            // Members are compared in the order Session, ApplicationRegistration,
            // StartStopUserDataScanSetting, UserDataScanInfo. The string member uses ordinal,
            // case-sensitive String.Equals, and the first mismatch returns false.
            if (obj != null)
            {
                if ((m_Session == null && obj.Session != null) || (m_Session != null && obj.Session == null))
                    return false;
                if ((m_Session != null && obj.Session != null) && !obj.Session.Equals(m_Session))
                    return false;
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                    return false;
                if ((m_ApplicationRegistration != null && obj.ApplicationRegistration != null) && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    return false;
                if ((m_StartStopUserDataScanSetting == null && obj.StartStopUserDataScanSetting != null) || (m_StartStopUserDataScanSetting != null && obj.StartStopUserDataScanSetting == null))
                    return false;
                if ((m_StartStopUserDataScanSetting != null && obj.StartStopUserDataScanSetting != null) && !obj.StartStopUserDataScanSetting.Equals(m_StartStopUserDataScanSetting))
                    return false;
                if ((m_UserDataScanInfo == null && obj.UserDataScanInfo != null) || (m_UserDataScanInfo != null && obj.UserDataScanInfo == null))
                    return false;
                if ((m_UserDataScanInfo != null && obj.UserDataScanInfo != null) && !obj.UserDataScanInfo.Equals(m_UserDataScanInfo))
                    return false;
                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        public Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }

        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// Held as text; nothing here restricts it to a set of allowed values.
        /// </summary>
        public string StartStopUserDataScanSetting
        {
            get { return m_StartStopUserDataScanSetting; }
            set { m_StartStopUserDataScanSetting = value; }
        }

        public UserDataScanInfo UserDataScanInfo
        {
            get { return m_UserDataScanInfo; }
            set { m_UserDataScanInfo = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private Session m_Session;
        private ApplicationRegistration m_ApplicationRegistration;
        private string m_StartStopUserDataScanSetting;
        private UserDataScanInfo m_UserDataScanInfo;
    }
    
    /// <summary>
    /// UserDataScanInfo holds two URL strings. They are stored as text and are never parsed or
    /// checked as URIs.
    /// </summary>
    public class UserDataScanInfo
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public UserDataScanInfo()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public UserDataScanInfo Clone()
        {
            // Strings only, so this copy is complete and Equals the source.
            var ret = new UserDataScanInfo();
            ret.TransitionUserDataScanUrl = m_TransitionUserDataScanUrl;
            ret.TransitionUserDataLoginSuccessUrl = m_TransitionUserDataLoginSuccessUrl;
            return ret;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(UserDataScanInfo obj)
        {
            // Example: two scan URLs that differ only in a trailing slash, "/a" against "/a/", are
            // unequal, since the comparison is exact text with no URL normalisation.
            if (obj != null)
            {
                if ((m_TransitionUserDataScanUrl == null && obj.TransitionUserDataScanUrl != null) || (m_TransitionUserDataScanUrl != null && obj.TransitionUserDataScanUrl == null))
                    return false;
                if ((m_TransitionUserDataScanUrl != null && obj.TransitionUserDataScanUrl != null) && !obj.TransitionUserDataScanUrl.Equals(m_TransitionUserDataScanUrl))
                    return false;
                if ((m_TransitionUserDataLoginSuccessUrl == null && obj.TransitionUserDataLoginSuccessUrl != null) || (m_TransitionUserDataLoginSuccessUrl != null && obj.TransitionUserDataLoginSuccessUrl == null))
                    return false;
                if ((m_TransitionUserDataLoginSuccessUrl != null && obj.TransitionUserDataLoginSuccessUrl != null) && !obj.TransitionUserDataLoginSuccessUrl.Equals(m_TransitionUserDataLoginSuccessUrl))
                    return false;

                return true;
            }
            else
                return false;
        }

        // ========================================
        // Properies
        // ========================================
        /// <summary>
        /// TransitionUserDataScanUrl Property
        /// </summary>
        public string TransitionUserDataScanUrl
        {
            get { return m_TransitionUserDataScanUrl; }
            set { m_TransitionUserDataScanUrl = value; }
        }

        /// <summary>
        /// Like the scan URL, this is stored exactly as assigned, and null is accepted.
        /// </summary>
        public string TransitionUserDataLoginSuccessUrl
        {
            get { return m_TransitionUserDataLoginSuccessUrl; }
            set { m_TransitionUserDataLoginSuccessUrl = value; }
        }

        // ==============================================================
        // local variances
        // ==============================================================
        private string m_TransitionUserDataScanUrl;
        private string m_TransitionUserDataLoginSuccessUrl;
    }
}
