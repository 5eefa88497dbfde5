/*
 * Holds a ConfirmStartJob request: application registration, device information, user, session and
 * a preview string. XML conversion is passed to DataModelsBase. The registration, device and user
 * types come from this namespace, while Session comes from the imported session namespace. Clone
 * copies each non-null nested object with its own Clone into a fresh request and shares the
 * preview string. Equals checks the five fields in declaration order and returns false at the
 * first null mismatch or unequal value. Two requests whose fields are all null are equal.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;

    /// <summary>
    /// This class represents API request for ConfirmStartJob.
    /// </summary>
    public class ReqConfirmStartJob : DataModelsBase
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// In this namespace DeviceInformation carries only a device ID, so two requests' device
        /// parts match when their IDs match exactly.
        /// </summary>
        private DeviceInformation m_DeviceInformation;

        /// <summary>
        /// The User defined alongside this class, holding an ID and a name. Both are compared when
        /// requests are compared.
        /// </summary>
        private User m_User;

        private Session m_Session;

        /// <summary>
        /// Plain string with no parsing or range check, so any text, including the empty string, is
        /// stored and compared as is.
        /// </summary>
        private string m_Preview;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ReqConfirmStartJob()
        {
            // Explicit nulls match the defaults; m_Preview also starts null. Clone and Equals read
            // null as "not supplied".
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
            m_Session = null;
        }

        /// <summary>
        /// This method serializes the request object as XML response.
        /// </summary>
        /// <returns>XML response</returns>
        public new string XmlSerialize()
        {
            // Hides the base member with new, so it is chosen only through a
            // ReqConfirmStartJob-typed reference. The base class does the serializing.
            return base.XmlSerialize();
        }

        /// <summary>
        /// This method deserializes the request from XmlString.
        /// </summary>
        /// <param name="s">XmlString</param>
        /// <returns>Self object</returns>
        public new ReqConfirmStartJob XmlDeserialize(string s)
        {
            // A null result stays null. An object of another type makes the cast throw
            // InvalidCastException.
            return (ReqConfirmStartJob)base.XmlDeserialize(s);
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ReqConfirmStartJob Clone()
        {
            // The copy starts with all fields null. Each block below fills only the fields that
            // are set in the source.
            ReqConfirmStartJob copied = new ReqConfirmStartJob();

            // Cloning the registration gives the copy its own Node holder, so setting Node on one
            // request does not change the other.
            if (m_ApplicationRegistration != null)
            {
                copied.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }

            if (m_DeviceInformation != null)
            {
                copied.DeviceInformation = m_DeviceInformation.Clone();
            }

            if (m_User != null)
            {
                // User.Clone copies both ID and name, so the copied user compares equal to the
                // source user.
                copied.User = m_User.Clone();
            }

            if (m_Session != null)
            {
                copied.Session = m_Session.Clone();
            }

            // Strings are immutable, so sharing the reference is enough.
            copied.Preview = m_Preview;

            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(ReqConfirmStartJob obj)
        {
            // A null argument is never equal, whatever this instance holds.
            if (obj != null)
            {
                // Pattern used for every field: null on exactly one side means unequal, and null
                // on both sides moves on to the next field.
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                    || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (m_ApplicationRegistration != null
                         && obj.ApplicationRegistration != null)
                {
                    // Delegates to ApplicationRegistration.Equals, which compares Node with
                    // ordinal string equality.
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

                // Two users differ if either ID or name differs. For example, same ID "7" but
                // names "Ann" and "ann" give false here.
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

                // The preview is compared last, so a preview difference is found only after all
                // four nested objects have matched.
                if ((m_Preview == null && obj.Preview != null)
                    || (m_Preview != null && obj.Preview == null))
                {
                    return false;
                }
                else if (m_Preview != null && obj.Preview != null)
                {
                    // Ordinal, case-sensitive comparison: "true" against "True" returns false.
                    if (!obj.Preview.Equals(m_Preview))
                    {
                        return false;
                    }
                }

                // Every field either matched or was null on both sides.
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
        /// Get / Set Preview
        /// </summary>
        public string Preview
        {
            get
            {
                return m_Preview;
            }

            set
            {
                m_Preview = value;
            }
        }
    }
}
