/*
 * Holds three strings (name, node and number) describing an application registration for the
 * Connect request. This is the widest registration type in these namespaces; the other
 * registration types shown hold only a node or only a number. Clone builds a new instance through
 * the setters and shares the strings, which are immutable. Equals checks name, then node, then
 * number, and returns false at the first field that is null on only one side or differs by ordinal
 * comparison.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS
{
    /// <summary>
    /// This class represents ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Name;
        /// <summary>
        /// Each of the three fields may be null independently, and Equals treats a null on both
        /// sides as a match.
        /// </summary>
        private string m_Node;
        /// <summary>
        /// Stored as a string, not a number, so "01" and "1" differ under Equals.
        /// </summary>
        private string m_No;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ApplicationRegistration Clone()
        {
            // Object initializer calls the property setters in the listed order. It copies null
            // fields as null, so the clone compares equal to the source.
            ApplicationRegistration copied = new ApplicationRegistration
                                                 {
                                                     Name = m_Name,
                                                     Node = m_Node,
                                                     No = m_No
                                                 };

            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument never matches, even for an instance whose three fields are all null.
            if (obj != null)
            {
                // For example, Name null here and "App" in obj returns false before Node or No are
                // looked at.
                if ((m_Name == null && obj.Name != null)
                    || (m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else if (m_Name != null
                         && obj.Name != null)
                {
                    // string.Equals is ordinal and case-sensitive: "App" against "app" is a
                    // mismatch.
                    if (!obj.Name.Equals(m_Name))
                    {
                        return false;
                    }
                }

                if ((m_Node == null && obj.Node != null)
                    || (m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else if (m_Node != null
                         && obj.Node != null)
                {
                    if (!obj.Node.Equals(m_Node))
                    {
                        return false;
                    }
                }

                // The number is checked last. Two registrations with the same name and node but
                // numbers "1" and "2" return false here.
                if ((m_No == null && obj.No != null)
                    || (m_No != null && obj.No == null))
                {
                    return false;
                }
                else if (m_No != null
                         && obj.No != null)
                {
                    if (!obj.No.Equals(m_No))
                    {
                        return false;
                    }
                }

                // All three fields matched or were null on both sides.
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
        /// Get / Set Name
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }

            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// Get / Set Node
        /// </summary>
        public string Node
        {
            get
            {
                return m_Node;
            }

            set
            {
                m_Node = value;
            }
        }

        /// <summary>
        /// Get / Set No
        /// </summary>
        public string No
        {
            get
            {
                return m_No;
            }

            set
            {
                m_No = value;
            }
        }
    }
}
