/*
 * Keeps an ordered array of authentication server entries that is null until something is added.
 * Add and RemoveAt never resize in place; each builds a new array, fills it with Clone() results
 * of the kept entries, and swaps it in. Clone copies entry by entry the same way. Equals compares
 * position by position, so order matters. The array property hands out and accepts the raw array,
 * and ArraySize reports the count as a string.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// User authentication information acquisition result
    /// </summary>
    public class AuthenticationServerInformationList
    {
        /// <summary>
        /// Content of authentication device information
        /// </summary>
        private AuthenticationServerInformation[] m_AuthenticationServerInformation;
        /// <summary>
        /// Default constructor
        /// </summary>
        public AuthenticationServerInformationList()
        {
            // Null stands for "no entries": ArraySize reports "0" and Add allocates on first use.
            m_AuthenticationServerInformation = null;
        }

        /// <summary>
        /// Clone
        /// User authentication information Create a clone of the object
        /// </summary>
        /// <returns>User authentication information clone</returns>
        public AuthenticationServerInformationList Clone()
        {
            AuthenticationServerInformationList obj = new AuthenticationServerInformationList();

            if (m_AuthenticationServerInformation != null)
            {
                // The copy has the same length; null slots in the source stay null in the copy.
                obj.AuthenticationServerInformation = new AuthenticationServerInformation[this.m_AuthenticationServerInformation.Length];

                for (int i = 0; i < m_AuthenticationServerInformation.Length; i++)
                {
                    if (m_AuthenticationServerInformation[i] != null)
                    {
                        obj.AuthenticationServerInformation[i] = m_AuthenticationServerInformation[i].Clone();
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Contents of the method comparing the equality of the object / User authentication information
        /// </summary>
        /// <param name="obj">User authentication information object to perform equivalence comparison</param>
        /// <returns>The result of equivalence comparison true: Equivalent false: Not equivalent</returns>
        public bool Equals(AuthenticationServerInformationList obj)
        {
            if (null != obj)
            {
                if (obj != null)
                {
                    // A null array and an empty array are not equal, so a new list (null) differs
                    // from one whose single entry was removed (length 0).
                    if (m_AuthenticationServerInformation == null && obj.AuthenticationServerInformation != null
                        || m_AuthenticationServerInformation != null && obj.AuthenticationServerInformation == null)
                    {
                        return false;
                    }

                    if (m_AuthenticationServerInformation != null && obj.AuthenticationServerInformation != null)
                    {
                        // Arrays of different lengths differ before any entry is looked at.
                        if (m_AuthenticationServerInformation.Length != obj.AuthenticationServerInformation.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < m_AuthenticationServerInformation.Length; i++)
                        {
                            // Slots are compared by position, so [A, B] and [B, A] differ unless A
                            // equals B.
                            if (m_AuthenticationServerInformation[i] == null && obj.AuthenticationServerInformation[i] != null
                                || m_AuthenticationServerInformation[i] != null && obj.AuthenticationServerInformation[i] == null)
                            {
                                return false;
                            }

                            if (m_AuthenticationServerInformation[i] != null
                                && obj.AuthenticationServerInformation[i] != null
                                && !obj.AuthenticationServerInformation[i].Equals(m_AuthenticationServerInformation[i]))
                            {
                                return false;
                            }
                        }

                    }
                }
                else
                {
                    return false;
                }
                // Also reached when both arrays are null.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Add server authentication information
        /// </summary>
        /// <param name="target">Server authentication information to be added</param>
        /// <returns>Array index after add</returns>
        public int Add(AuthenticationServerInformation target)
        {
            // Starting from an empty array lets the copy loop below run unchanged on the first
            // Add.
            if (m_AuthenticationServerInformation == null)
            {
                m_AuthenticationServerInformation = new AuthenticationServerInformation[0];
            }

            // For example, with 2 entries the new array has 3 slots, the target goes into slot 2,
            // and Add returns 2.
            AuthenticationServerInformation[] information = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length + 1];
            for (int i = 0; i < m_AuthenticationServerInformation.Length; i++)
            {
                if (m_AuthenticationServerInformation[i] != null)
                {
                    // Every kept entry is replaced by its Clone() result and the whole array is
                    // swapped, so an array reference taken earlier no longer reflects the list.
                    information[i] = m_AuthenticationServerInformation[i].Clone();
                }
            }
            // A null target throws NullReferenceException here, before the field is reassigned, so
            // the list is left as it was.
            information[m_AuthenticationServerInformation.Length] = target.Clone();
            m_AuthenticationServerInformation = information;
            return (m_AuthenticationServerInformation.Length - 1);
        }

        /// <summary>
        /// Delete the entry at the specified position from the list
        /// </summary>
        /// <param name="target">Index to delete</param>
        public void RemoveAt(int target)
        {
            if (m_AuthenticationServerInformation == null)
            {
                return;
            }
            
            // An out-of-range index is ignored silently rather than raising an exception.
            if (target < 0 || target >= m_AuthenticationServerInformation.Length)
            {
                return;
            }

            int index = 0;
            // For example, with 3 entries and target 1, entries 0 and 2 move to slots 0 and 1.
            AuthenticationServerInformation[] information = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length - 1];
            for (int i = 0; i < m_AuthenticationServerInformation.Length; i++)
            {
                if (target != i)
                {
                    // A null source entry leaves its slot null but still uses up a position, so
                    // later entries keep their relative order.
                    if (m_AuthenticationServerInformation[i] != null && index < information.Length)
                    {
                        information[index] = m_AuthenticationServerInformation[i].Clone();
                    }
                    index++;
                }
            }
            // Removing the only entry leaves an empty array, not null.
            m_AuthenticationServerInformation = information;
        }

        /// <summary>
        /// Return the number of internal arrays
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_AuthenticationServerInformation == null)
                {
                    return "0";
                }
                else
                {
                    // The count is returned as a decimal string, for example "3".
                    return m_AuthenticationServerInformation.Length.ToString();
                }
            }
            // Any assigned value is discarded; the count always comes from the array.
            set
            {
            }
        }

        /// <summary>
        /// Content of authentication server information
        /// </summary>
        [System.Xml.Serialization.XmlElement("AuthenticationServerInformation")]
        public AuthenticationServerInformation[] AuthenticationServerInformation
        {
            // Returns the internal array itself, so writing into it changes the list directly.
            get { return m_AuthenticationServerInformation; }
            // Stores the caller's array as is, with no cloning, so the caller and the list share
            // it.
            set { m_AuthenticationServerInformation = value; }
        }

    }
}
