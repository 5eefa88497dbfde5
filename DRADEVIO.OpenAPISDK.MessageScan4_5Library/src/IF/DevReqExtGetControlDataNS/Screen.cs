

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS
{
    /// <summary>
    /// This class represents Screen
    /// </summary>
    public class Screen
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
        public Screen()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public Screen Clone()
        {
            // ID is an immutable string, so copying its reference is enough to make the copy
            // independent.
            Screen copied = new Screen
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
        public bool Equals(Screen obj)
        {
            // A null argument is never equal. Two screens whose IDs are both null are equal.
            if (obj != null)
            {
                if ((m_ID == null && obj.ID != null)
                    || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (m_ID != null && obj.ID != null)
                {
                    // string.Equals(string) compares ordinally and with case, so IDs "a1" and "A1"
                    // differ. The branch above has already proved obj.ID non-null.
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
                m_ID = value;
            }
        }
    }
}
