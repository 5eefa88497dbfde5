/*
 * Holds the six parts of a NotifyScreenData request: application registration, device information,
 * session, user, screen and a control value list. Any of them may be null. XML conversion is left
 * to DataModelsBase, and the methods here only hide the base ones to return a typed result. Clone
 * copies each non-null field through that field type's own Clone. Equals compares the same fields
 * in the same order, so the two must be updated together when a field is added.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS
{
    /// <summary>
    /// This class represents API request for NotifyScreenData.
    /// </summary>
    public class ReqNotifyScreenData : DataModelsBase
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// Every field here is an object type, so each one is copied through Clone. None of them is
        /// shared by reference, unlike a plain string field.
        /// </summary>
        private DeviceInformation m_DeviceInformation;
        private Session m_Session;
        private User m_User;
        private Screen m_Screen;
        /// <summary>
        /// The field's type is ValueListList, but its property is named ControlValueList. Clone and
        /// Equals both reach it through that property.
        /// </summary>
        private ValueListList m_ControlValueList;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ReqNotifyScreenData()
        {
        }

        /// <summary>
        /// This method serializes the object as XML.
        /// </summary>
        /// <returns>XML string</returns>
        public new string XmlSerialize()
        {
            // This method hides the base method rather than overriding it. A call through a
            // DataModelsBase reference runs the base version, which this body merely forwards to.
            return base.XmlSerialize();
        }

        /// <summary>
        /// This method deserializes the object from XmlString.
        /// </summary>
        /// <param name="s">XmlString</param>
        /// <returns>Self object</returns>
        public new ReqNotifyScreenData XmlDeserialize(string s)
        {
            // A null result passes through the cast as null. An object of another type throws
            // InvalidCastException at this cast.
            return (ReqNotifyScreenData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ReqNotifyScreenData Clone()
        {
            // The new request has all fields null. Each if below fills in only a field that is set
            // on the source, so null fields stay null without any extra step.
            ReqNotifyScreenData copied = new ReqNotifyScreenData();
            if (m_ApplicationRegistration != null)
            {
                // The copy holds the Clone result, not the source's reference. Later assigning a
                // different object to a property of this request does not change the copy.
                copied.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                copied.DeviceInformation = m_DeviceInformation.Clone();
            }
            if (m_Session != null)
            {
                copied.Session = m_Session.Clone();
            }
            if (m_User != null)
            {
                copied.User = m_User.Clone();
            }
            if (m_Screen != null)
            {
                copied.Screen = m_Screen.Clone();
            }
            if (m_ControlValueList != null)
            {
                // This is the last field copied. A field added to the class but not to this method
                // would be left null in every copy.
                copied.ControlValueList = m_ControlValueList.Clone();
            }
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(ReqNotifyScreenData obj)
        {
            // A null argument returns false, even when every field of this request is null.
            if (obj != null)
            {
                // Each block follows the same rule. Exactly one side null means unequal, both null
                // means this field matches, and both set means the field type's Equals decides.
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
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
                if ((m_Screen == null && obj.Screen != null) || (m_Screen != null && obj.Screen == null))
                {
                    return false;
                }
                else if (m_Screen != null && obj.Screen != null)
                {
                    if (!obj.Screen.Equals(m_Screen))
                    {
                        return false;
                    }
                }
                // Example: this request with ControlValueList null and obj with one set returns
                // false here, even if every earlier field matched.
                if ((m_ControlValueList == null && obj.ControlValueList != null) || (m_ControlValueList != null && obj.ControlValueList == null))
                {
                    return false;
                }
                else if (m_ControlValueList != null && obj.ControlValueList != null)
                {
                    if (!obj.ControlValueList.Equals(m_ControlValueList))
                    {
                        return false;
                    }
                }
                // True is reached only after all six fields pass, in declaration order. The first
                // mismatch stops the comparison.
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
            // The setters store the reference as given, with no copy or null check. The caller and
            // this request then share the object.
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
        /// Screen
        /// </summary>
        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }

        /// <summary>
        /// ControlValueList
        /// </summary>
        public ValueListList ControlValueList
        {
            get { return m_ControlValueList; }
            set { m_ControlValueList = value; }
        }
    }
}
