/*
 * Holds a GetControlData request: application registration, device information, session, user and
 * an obtain condition. XML conversion is passed to DataModelsBase. Session comes from the imported
 * session namespace, and the other four types are resolved from this namespace. Clone builds a
 * fresh request and copies each non-null nested object with its own Clone, so the copy owns
 * separate instances. Equals compares the five objects in declaration order and returns false at
 * the first one that is null on only one side or unequal by its own Equals.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;

    /// <summary>
    /// This class represents API request for GetControlData.
    /// </summary>
    public class ReqGetControlData : DataModelsBase
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// Compared and copied only through DeviceInformation's own Equals and Clone.
        /// </summary>
        private DeviceInformation m_DeviceInformation;

        private Session m_Session;

        /// <summary>
        /// The User defined alongside this class, holding an ID and a name. Both take part in
        /// comparison.
        /// </summary>
        private User m_User;
        /// <summary>
        /// Compared last in Equals, and copied through its own Clone.
        /// </summary>
        private ObtainCondition m_ObtainCondition;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ReqGetControlData()
        {
            // Every field already defaults to null. The explicit assignments make clear that null
            // means "not supplied" to Clone and Equals.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;

            m_Session = null;

            m_User = null;
            m_ObtainCondition = null;
        }

        /// <summary>
        /// This method serializes the request object as XML response.
        /// </summary>
        /// <returns>XML response</returns>
        public new string XmlSerialize()
        {
            // The new modifier hides the base member, so this runs only through a
            // ReqGetControlData-typed reference. The base class produces the XML.
            return base.XmlSerialize();
        }

        /// <summary>
        /// This method deserializes the request from XmlString.
        /// </summary>
        /// <param name="s">XmlString</param>
        /// <returns>Self object</returns>
        public new ReqGetControlData XmlDeserialize(string s)
        {
            // A null result stays null. An object of another type makes the cast throw
            // InvalidCastException.
            return (ReqGetControlData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ReqGetControlData Clone()
        {
            // The copy starts all-null. Each guarded block below fills one field only when the
            // source has it.
            ReqGetControlData copied = new ReqGetControlData();

            // Guarding against null avoids calling Clone on an absent object and leaves the copy's
            // field null.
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
                copied.Session = m_Session.Clone();
            }

            if (m_User != null)
            {
                // User.Clone copies ID and name into a new User, so edits to either request's user
                // stay separate.
                copied.User = m_User.Clone();
            }

            if (m_ObtainCondition != null)
            {
                // The obtain condition gets its own clone, so changing the copy's condition leaves
                // the source request's condition as it was.
                copied.ObtainCondition = m_ObtainCondition.Clone();
            }

            // All five fields have been handled. No strings sit directly on this class, so nothing
            // is shared by reference apart from what the nested clones share.
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(ReqGetControlData obj)
        {
            // A null argument never matches.
            if (obj != null)
            {
                // Pattern for each field: null on exactly one side means false, null on both means
                // move on, and otherwise the nested Equals decides.
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                    || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (m_ApplicationRegistration != null
                         && obj.ApplicationRegistration != null)
                {
                    // The argument's object runs the comparison, with this instance's object as
                    // the parameter.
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

                if ((m_User == null && obj.User != null)
                    || (m_User != null && obj.User == null))
                {
                    return false;
                }
                else if (m_User != null
                         && obj.User != null)
                {
                    // Two users differ if either field differs. For example, ID "9" with names
                    // "Bo" and "Bob" returns false here.
                    if (!obj.User.Equals(m_User))
                    {
                        return false;
                    }
                }

                // For example, a request with no obtain condition against one that has a condition
                // is unequal, even when the other four objects match.
                if ((m_ObtainCondition == null && obj.ObtainCondition != null)
                    || (m_ObtainCondition != null && obj.ObtainCondition == null))
                {
                    return false;
                }
                else if (m_ObtainCondition != null
                         && obj.ObtainCondition != null)
                {
                    // The obtain condition's own Equals decides whether two conditions match.
                    if (!obj.ObtainCondition.Equals(m_ObtainCondition))
                    {
                        return false;
                    }
                }

                // All five fields matched or were null on both sides.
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

        /// <summary>
        /// Get / Set ObtainCondition
        /// </summary>
        public ObtainCondition ObtainCondition
        {
            get
            {
                return m_ObtainCondition;
            }

            set
            {
                m_ObtainCondition = value;
            }
        }
    }
}
