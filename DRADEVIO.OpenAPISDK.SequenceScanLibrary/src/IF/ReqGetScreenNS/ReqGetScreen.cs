/*
 * Holds the six parts of a GetScreen request: application registration, device information, a
 * language code string, session, user and event info. Any of them may be null. XML conversion is
 * left to DataModelsBase, and the two XML methods here only hide the base ones so that callers get
 * a typed result. Clone and Equals walk the same six fields in the same order. A clone therefore
 * compares equal to its source whenever each field type's Clone and Equals agree with each other.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.EventInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS
{
    /// <summary>
    /// This class represents API request for GetScreen.
    /// </summary>
    public class ReqGetScreen : DataModelsBase
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// The constructor sets none of the six fields, so all of them start null. Clone and Equals
        /// both accept null as a valid state for every field.
        /// </summary>
        private DeviceInformation m_DeviceInformation;
        /// <summary>
        /// Langcode is the only plain string field. Clone shares it by reference, and Equals
        /// compares it with string.Equals, which is ordinal and case-sensitive, so "ja" and "JA"
        /// count as different.
        /// </summary>
        private string m_Langcode;
        private Session m_Session;
        private User m_User;
        private EventInfo m_EventInfo;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ReqGetScreen()
        {
        }

        /// <summary>
        /// This method serializes the object as XML.
        /// </summary>
        /// <returns>XML string</returns>
        public new string XmlSerialize()
        {
            // This method is declared with new, not override. A call made through a DataModelsBase
            // reference therefore runs the base method directly. The result is the same either
            // way, since this body only forwards.
            return base.XmlSerialize();
        }

        /// <summary>
        /// This method deserializes the object from XmlString.
        /// </summary>
        /// <param name="s">XmlString</param>
        /// <returns>Self object</returns>
        public new ReqGetScreen XmlDeserialize(string s)
        {
            // A null result from the base passes through the cast as null. An object of any other
            // type makes the cast throw InvalidCastException.
            return (ReqGetScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ReqGetScreen Clone()
        {
            // The copy starts with every field null. A null source field therefore stays null in
            // the copy without an explicit assignment.
            ReqGetScreen copied = new ReqGetScreen();
            if (m_ApplicationRegistration != null)
            {
                // The copy receives the nested object's Clone result, not the same reference.
                // Assigning a new object to a property of this request later leaves the copy's
                // property unchanged.
                copied.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                copied.DeviceInformation = m_DeviceInformation.Clone();
            }
            // The string reference is shared. Strings are immutable, so neither request can change
            // the other's value through it.
            copied.Langcode = m_Langcode;
            if (m_Session != null)
            {
                copied.Session = m_Session.Clone();
            }
            if (m_User != null)
            {
                copied.User = m_User.Clone();
            }
            if (m_EventInfo != null)
            {
                copied.EventInfo = m_EventInfo.Clone();
            }
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(ReqGetScreen obj)
        {
            // A null argument skips every check and returns false. This holds even against a
            // request whose fields are all null.
            if (obj != null)
            {
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    // Equals is called on obj's value with this request's value as the argument.
                    // The field type's own Equals therefore decides, in that direction.
                    if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                if ((m_DeviceInformation == null && obj.DeviceInformation != null) || (m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                else if (m_DeviceInformation != null && obj.DeviceInformation != null)
                {
                    if (!obj.DeviceInformation.Equals(m_DeviceInformation))
                    {
                        return false;
                    }
                }
                if ((m_Langcode == null && obj.Langcode != null) || (m_Langcode != null && obj.Langcode == null))
                {
                    return false;
                }
                else if (m_Langcode != null && obj.Langcode != null)
                {
                    if (!obj.Langcode.Equals(m_Langcode))
                    {
                        return false;
                    }
                }
                // Example: if both requests have Session null, neither branch returns, and the
                // comparison moves on to User. If only obj has a Session, this line returns false.
                if ((m_Session == null && obj.Session != null) || (m_Session != null && obj.Session == null))
                {
                    return false;
                }
                else if (m_Session != null && obj.Session != null)
                {
                    if (!obj.Session.Equals(m_Session))
                    {
                        return false;
                    }
                }
                if ((m_User == null && obj.User != null) || (m_User != null && obj.User == null))
                {
                    return false;
                }
                else if (m_User != null && obj.User != null)
                {
                    if (!obj.User.Equals(m_User))
                    {
                        return false;
                    }
                }
                if ((m_EventInfo == null && obj.EventInfo != null) || (m_EventInfo != null && obj.EventInfo == null))
                {
                    return false;
                }
                else if (m_EventInfo != null && obj.EventInfo != null)
                {
                    if (!obj.EventInfo.Equals(m_EventInfo))
                    {
                        return false;
                    }
                }
                // This line is reached only when all six fields have passed. Fields are checked in
                // declaration order, and the first mismatch returns false without looking at the
                // rest.
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            // Setters store the given reference with no copy and no null check. The caller and
            // this request share the object until Clone makes a separate one.
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// DeviceInformation
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }

        /// <summary>
        /// Langcode
        /// </summary>
        public string Langcode
        {
            get { return m_Langcode; }
            set { m_Langcode = value; }
        }

        /// <summary>
        /// Session
        /// </summary>
        public Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }

        /// <summary>
        /// User
        /// </summary>
        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }

        /// <summary>
        /// EventInfo
        /// </summary>
        public EventInfo EventInfo
        {
            get { return m_EventInfo; }
            set { m_EventInfo = value; }
        }
    }
}
