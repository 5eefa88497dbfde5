namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS
{
    /// <summary>
    /// This class represents Session
    /// </summary>
    public class Session
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_ID;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public Session()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public Session Clone()
        {
            // ID is an immutable string, so copying its reference gives an independent copy.
            Session copied = new Session
                                 {
                                     ID = m_ID
                                 };

            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(Session obj)
        {
            // A null argument gives false. Two sessions whose IDs are both null compare equal.
            if (obj != null)
            {
                if ((m_ID == null && obj.ID != null)
                    || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (m_ID != null && obj.ID != null)
                {
                    // The comparison is ordinal and case-sensitive, so session IDs "s1" and "S1"
                    // are different.
                    if (!obj.ID.Equals(m_ID))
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
        /// Get / Set ID
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }

            set
            {
                // Any value is accepted, including null and an empty string.
                m_ID = value;
            }
        }
    }
}
