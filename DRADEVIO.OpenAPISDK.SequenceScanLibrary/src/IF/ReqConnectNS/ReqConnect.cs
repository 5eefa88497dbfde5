/*
 * Holds a Connect request: application registration (name, node and number), device information, a
 * language code and a session. XML conversion is passed to DataModelsBase. The registration and
 * device types come from this namespace, while Session comes from the imported session namespace.
 * Clone copies each non-null nested object through its own Clone into a fresh request and shares
 * the language code string. Equals compares the four fields in declaration order and stops at the
 * first mismatch. A null on both sides counts as equal.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;

    /// <summary>
    /// This class represents API request for Connect.
    /// </summary>
    public class ReqConnect : DataModelsBase
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// Device information in this namespace holds only a device ID.
        /// </summary>
        private DeviceInformation m_DeviceInformation;
        /// <summary>
        /// Free-form string with no format check: "en" and "EN" are kept as given and count as
        /// different in Equals.
        /// </summary>
        private string m_Langcode;

        private Session m_Session;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ReqConnect()
        {
            // Explicit nulls match the defaults, and m_Langcode also starts null. Null means "not
            // supplied" to Clone and Equals.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;

            m_Session = null;
        }

        /// <summary>
        /// This method serializes the request object as XML response.
        /// </summary>
        /// <returns>XML response</returns>
        public new string XmlSerialize()
        {
            // The new modifier hides the base member, so this is chosen only through a
            // ReqConnect-typed reference. The base class produces the XML.
            return base.XmlSerialize();
        }

        /// <summary>
        /// This method deserializes the request from XmlString.
        /// </summary>
        /// <param name="s">XmlString</param>
        /// <returns>Self object</returns>
        public new ReqConnect XmlDeserialize(string s)
        {
            // A null result stays null. An object of another type makes the cast throw
            // InvalidCastException.
            return (ReqConnect)base.XmlDeserialize(s);
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ReqConnect Clone()
        {
            // Fields left null in the source stay null in this fresh copy.
            ReqConnect copied = new ReqConnect();

            if (m_ApplicationRegistration != null)
            {
                // The registration clone copies name, node and number, so the copy compares equal
                // but can be changed independently.
                copied.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }

            if (m_DeviceInformation != null)
            {
                copied.DeviceInformation = m_DeviceInformation.Clone();
            }

            // Copied between the two nested clones. The order of these steps does not matter,
            // because each one sets a separate property.
            copied.Langcode = m_Langcode;

            // The session is copied through its own Clone, so how deep that copy goes is decided
            // by the Session type.
            if (m_Session != null)
            {
                copied.Session = m_Session.Clone();
            }

            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(ReqConnect obj)
        {
            // A null argument never matches.
            if (obj != null)
            {
                // Null on exactly one side returns false at once. Null on both sides moves to the
                // next field.
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                    || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (m_ApplicationRegistration != null
                         && obj.ApplicationRegistration != null)
                {
                    // Delegates to the registration's Equals, which compares name, node and number
                    // in turn.
                    if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;
                    }
                }

                if ((m_DeviceInformation == null && obj.DeviceInformation != null)
                    || (m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                else if (m_DeviceInformation != null
                         && obj.DeviceInformation != null)
                {
                    if (!obj.DeviceInformation.Equals(m_DeviceInformation))
                    {
                        return false;
                    }
                }

                // A request with Langcode null and one with "en" are unequal, even when every
                // other field matches.
                if ((m_Langcode == null && obj.Langcode != null)
                    || (m_Langcode != null && obj.Langcode == null))
                {
                    return false;
                }
                else if (m_Langcode != null && obj.Langcode != null)
                {
                    // Ordinal, case-sensitive: "en" against "EN" returns false.
                    if (!obj.Langcode.Equals(m_Langcode))
                    {
                        return false;
                    }
                }

                if ((m_Session == null && obj.Session != null)
                    || (m_Session != null && obj.Session == null))
                {
                    return false;
                }
                else if (m_Session != null
                         && obj.Session != null)
                {
                    if (!obj.Session.Equals(m_Session))
                    {
                        return false;
                    }
                }

                // Every field matched or was null on both sides.
                return true;
            }
            else
            {
                return false;
            }
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// Get / Set ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return m_ApplicationRegistration;
            }

            set
            {
                m_ApplicationRegistration = value;
            }
        }

        /// <summary>
        /// Get / Set DeviceInformation
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get
            {
                return m_DeviceInformation;
            }

            set
            {
                m_DeviceInformation = value;
            }
        }

        /// <summary>
        /// Get / Set Langcode
        /// </summary>
        public string Langcode
        {
            get
            {
                return m_Langcode;
            }

            set
            {
                m_Langcode = value;
            }
        }

        /// <summary>
        /// Get / Set Session
        /// </summary>
        public Session Session
        {
            get
            {
                return m_Session;
            }

            set
            {
                m_Session = value;
            }
        }
    }
}
