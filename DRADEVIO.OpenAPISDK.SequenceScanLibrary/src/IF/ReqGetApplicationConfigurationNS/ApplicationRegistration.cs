namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS
{
    /// <summary>
    /// This class represents ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Node;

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
            // Node is the only field. Sharing the string reference is enough because strings
            // cannot change.
            ApplicationRegistration copied = new ApplicationRegistration
                                                 {
                                                     Node = m_Node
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
            // A null argument gives false. Two registrations whose Node is null on both sides
            // compare equal.
            if (obj != null)
            {
                if ((m_Node == null && obj.Node != null)
                    || (m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else if (m_Node != null
                         && obj.Node != null)
                {
                    // The comparison is ordinal, with no culture or case folding, so "Node" and
                    // "node" are unequal.
                    if (!obj.Node.Equals(m_Node))
                    {
                        return false;
                    }
                }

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
                // Any value, including null or an empty string, is stored unchecked.
                m_Node = value;
            }
        }
    }
}
