

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS
{
    /// <summary>
    /// This class represents ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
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
            // No is the only field, and copying its immutable string reference gives an
            // independent copy.
            ApplicationRegistration copied = new ApplicationRegistration
                                                 {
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
            // A null argument gives false. Two registrations whose No is null on both sides are
            // equal.
            if (obj != null)
            {
                if ((m_No == null && obj.No != null)
                    || (m_No != null && obj.No == null))
                {
                    return false;
                }
                else if (m_No != null
                         && obj.No != null)
                {
                    // No is compared ordinally as text, so "007" and "7" are different values.
                    if (!obj.No.Equals(m_No))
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
                // Any string is stored as given, with no numeric check.
                m_No = value;
            }
        }
    }
}
