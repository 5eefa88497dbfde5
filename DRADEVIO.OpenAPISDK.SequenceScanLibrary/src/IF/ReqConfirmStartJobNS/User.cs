/*
 * Carries a user's ID and name for the ConfirmStartJob request. Clone returns a new User with both
 * strings shared, which is enough because strings are immutable. Equals compares the ID and then
 * the name, treating two nulls as equal and a null against a value as unequal.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS
{
    /// <summary>
    /// This class represents User
    /// </summary>
    public class User
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_ID;
        /// <summary>
        /// May be null independently of the ID. Equals handles each of the two fields on its own.
        /// </summary>
        private string m_Name;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public User Clone()
        {
            // Fills the copy through the property setters. A null field stays null, since the
            // constructor sets nothing.
            User copied = new User
                              {
                                  ID = m_ID,
                                  Name = m_Name
                              };

            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(User obj)
        {
            // A null argument always returns false.
            if (obj != null)
            {
                // Null on exactly one side is a mismatch, for example ID null here and "5" in obj.
                // Null on both sides falls through to the name check.
                if ((m_ID == null && obj.ID != null)
                    || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (m_ID != null && obj.ID != null)
                {
                    // Ordinal, case-sensitive: "u1" and "U1" are different users here.
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }

                if ((m_Name == null && obj.Name != null)
                    || (m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else if (m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(m_Name))
                    {
                        return false;
                    }
                }

                // Reached only when both ID and name matched or were null on both sides, so two
                // empty Users are equal.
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
    }
}
