/*
 * Holds a GetApplicationConfiguration request: application registration (node only), device
 * information (device ID only), session and user (ID and name). XML conversion is passed to
 * DataModelsBase. No session namespace is imported here, so Session resolves to this namespace's
 * own Session class, which carries a single ID. Clone copies each non-null nested object with its
 * own Clone into a fresh request. Equals compares the four objects in declaration order and stops
 * at the first difference. Null on both sides counts as a match, and null on one side counts as a
 * mismatch.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

    /// <summary>
    /// This class represents API request for GetApplicationConfiguration.
    /// </summary>
    public class ReqGetApplicationConfiguration : DataModelsBase
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// Compared by device ID alone, through DeviceInformation.Equals.
        /// </summary>
        private DeviceInformation m_DeviceInformation;

        /// <summary>
        /// This namespace's Session, compared by its ID with ordinal string equality.
        /// </summary>
        private Session m_Session;
        /// <summary>
        /// The user is compared on both ID and name, so a name change alone makes two requests
        /// unequal.
        /// </summary>
        private User m_User;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ReqGetApplicationConfiguration()
        {
            // Explicit nulls equal the defaults, and Clone and Equals read null as "not supplied".
            // A new request compares equal to another new request.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;

            m_Session = null;
            m_User = null;
        }

        /// <summary>
        /// This method serializes the request object as XML response.
        /// </summary>
        /// <returns>XML response</returns>
        public new string XmlSerialize()
        {
            // Hides the base member with new, so it runs only through a
            // ReqGetApplicationConfiguration-typed reference. The base class does the serializing.
            return base.XmlSerialize();
        }

        /// <summary>
        /// This method deserializes the request from XmlString.
        /// </summary>
        /// <param name="s">XmlString</param>
        /// <returns>Self object</returns>
        public new ReqGetApplicationConfiguration XmlDeserialize(string s)
        {
            // A null result stays null. An object of another type makes the cast throw
            // InvalidCastException.
            return (ReqGetApplicationConfiguration)base.XmlDeserialize(s);
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ReqGetApplicationConfiguration Clone()
        {
            // Starts from all-null fields. The null checks below keep absent objects absent in the
            // copy.
            ReqGetApplicationConfiguration copied = new ReqGetApplicationConfiguration();

            if (m_ApplicationRegistration != null)
            {
                copied.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }

            if (m_DeviceInformation != null)
            {
                copied.DeviceInformation = m_DeviceInformation.Clone();
            }

            if (m_Session != null)
            {
                // Session.Clone copies the ID into a new Session, so changing the copy's session
                // ID leaves the source untouched.
                copied.Session = m_Session.Clone();
            }

            if (m_User != null)
            {
                // User.Clone copies both ID and name into a new User.
                copied.User = m_User.Clone();
            }

            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(ReqGetApplicationConfiguration obj)
        {
            // A null argument never matches, whatever this instance holds.
            if (obj != null)
            {
                // For example, a request with no registration against one with a registration
                // returns false here, before device, session or user are compared.
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                    || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (m_ApplicationRegistration != null
                         && obj.ApplicationRegistration != null)
                {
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

                // Two sessions match when both IDs are null or the IDs are equal by ordinal
                // comparison: "S1" against "s1" is a mismatch.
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

                // The user is checked last, so two requests differing only in user name return
                // false only after the other three objects have matched.
                if ((m_User == null && obj.User != null)
                    || (m_User != null && obj.User == null))
                {
                    return false;
                }
                else if (m_User != null
                         && obj.User != null)
                {
                    if (!obj.User.Equals(m_User))
                    {
                        return false;
                    }
                }

                // All four nested objects matched or were null on both sides.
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

        /// <summary>
        /// Get / Set User
        /// </summary>
        public User User
        {
            get
            {
                return m_User;
            }

            set
            {
                m_User = value;
            }
        }
    }
}
