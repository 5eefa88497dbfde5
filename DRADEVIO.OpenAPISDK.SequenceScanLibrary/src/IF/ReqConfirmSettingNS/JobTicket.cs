namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS
{
    /// <summary>
    /// This class represents JobTicket
    /// </summary>
    public class JobTicket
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
        public JobTicket()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public JobTicket Clone()
        {
            // ID is the only field. Its immutable string reference is shared with the copy.
            JobTicket copied = new JobTicket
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
        public bool Equals(JobTicket obj)
        {
            // A null argument gives false. Two job tickets whose IDs are both null are equal.
            if (obj != null)
            {
                if ((m_ID == null && obj.ID != null)
                    || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (m_ID != null && obj.ID != null)
                {
                    // The comparison is ordinal, with no case or culture rules, so "J1" and "j1"
                    // differ.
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
                // Any string is accepted, including null and an empty string.
                m_ID = value;
            }
        }
    }
}
