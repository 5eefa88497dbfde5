/*
 * Holds the fields of a Confirm request (a session, an application registration and an item
 * string) and hands XML conversion to DataModelsBase. Clone builds a fresh request and fills it
 * through the property setters. Nested objects are copied with their own Clone, and the item
 * string is shared. Equals walks the fields in declaration order and stops at the first
 * difference. Two nulls count as a match, while a null against a non-null counts as a mismatch.
 * How deep copying and comparison go for the session and registration depends on those types' own
 * Clone and Equals.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;

    /// <summary>
    /// This class represents API request for Confirm.
    /// </summary>
    public class ReqConfirm : DataModelsBase
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private Session m_Session;
        /// <summary>
        /// Each request owns its nested objects. Clone gives the copy new instances, so editing one
        /// request's registration after cloning leaves the other request unchanged.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        private string m_Item;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ReqConfirm()
        {
            // Both fields already default to null, as does m_Item. Clone and Equals treat null as
            // "absent", so a new request compares equal to another new request.
            m_Session = null;
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// This method serializes the request object as XML response.
        /// </summary>
        /// <returns>XML response</returns>
        public new string XmlSerialize()
        {
            // Declared with new, so it hides the base member instead of overriding it: it is
            // chosen only when the static type is ReqConfirm. Either way the base class does the
            // work.
            return base.XmlSerialize();
        }

        /// <summary>
        /// This method deserializes the request from XmlString.
        /// </summary>
        /// <param name="s">XmlString</param>
        /// <returns>Self object</returns>
        public new ReqConfirm XmlDeserialize(string s)
        {
            // The cast passes a null result through as null. It throws InvalidCastException if the
            // base returns an object of any other type.
            return (ReqConfirm)base.XmlDeserialize(s);
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ReqConfirm Clone()
        {
            // A fresh instance starts with every field null, so a null field in the source stays
            // null in the copy without extra work.
            ReqConfirm copied = new ReqConfirm();

            // Skipping null keeps the copy's field null instead of calling Clone on nothing.
            if (m_Session != null)
            {
                copied.Session = m_Session.Clone();
            }

            if (m_ApplicationRegistration != null)
            {
                copied.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }

            // Strings are immutable, so copying the reference gives an independent value.
            copied.Item = m_Item;

            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(ReqConfirm obj)
        {
            // A null argument never matches, even when every field of this instance is null.
            if (obj != null)
            {
                // Null on exactly one side returns false at once. Null on both sides falls through
                // to the next field. For example, Session null here and set in obj gives false
                // before the registration is looked at.
                if ((m_Session == null && obj.Session != null)
                    || (m_Session != null && obj.Session == null))
                {
                    return false;
                }
                else if (m_Session != null
                         && obj.Session != null)
                {
                    // The argument's Session runs the comparison, so its Equals decides what
                    // counts as the same session.
                    if (!obj.Session.Equals(m_Session))
                    {
                        return false;
                    }
                }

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

                if ((m_Item == null && obj.Item != null)
                    || (m_Item != null && obj.Item == null))
                {
                    return false;
                }
                else if (m_Item != null && obj.Item != null)
                {
                    // string.Equals is ordinal and case-sensitive: Item "A" against "a" returns
                    // false.
                    if (!obj.Item.Equals(m_Item))
                    {
                        return false;
                    }
                }

                // Reached only when each of the three fields matched or was null on both sides.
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
        /// Get / Set Item
        /// </summary>
        public string Item
        {
            get
            {
                return m_Item;
            }

            set
            {
                m_Item = value;
            }
        }
    }
}
