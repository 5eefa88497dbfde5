using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// It corresponds to the PhotoTypeList element
    /// </summary>
    public class PhotoTypeList
    {
        /// <summary>
        /// The private array that stores the values of PhotoType elements
        /// </summary>
        private string[] m_PhotoType;

        /// <summary>
        /// Constructor for the PhotoTypeList class
        /// </summary>
        public PhotoTypeList()
        {
        } // End - Constructor

        /// <summary>
        /// Clone function for the PhotoTypeList class
        /// </summary>
        /// <returns>The cloned PhotoTypeList object</returns>
        public PhotoTypeList Clone()
        {
            // The clone gets a new array of the same length, so Add or RemoveAt on the copy leaves
            // this list's array unchanged. The strings themselves are shared, which cannot leak
            // changes because strings are immutable.
            PhotoTypeList obj = new PhotoTypeList();
            // A null array stays null in the clone rather than becoming empty, so Equals between
            // the original and its clone still returns true.
            if (m_PhotoType != null)
            {
                // instance duplication
                obj.PhotoType = new string[m_PhotoType.Length];
                for (int i = 0; i < m_PhotoType.Length; i++)
                {
                    obj.PhotoType[i] = m_PhotoType[i];
                }
            }
            return obj;
        } // End - Clone()

        /// <summary>
        /// Do the object in the argument and the equality comparison.
        /// </summary>
        /// <param name="obj">Class object that you want to compare</param>
        /// <returns>Return the result of comparison Same class object -> true Otherwise -> false</returns>
        public bool Equals(PhotoTypeList obj)
        {
            // A null array and a zero-length array count as different here: one null and one empty
            // returns false.
            if (obj != null)
            {
                if (obj != null)
                {
                    //Comparison between the two arrays The difference between (in this case, a null pointer generation)
                    if (m_PhotoType == null && obj.PhotoType != null ||
                        m_PhotoType != null && obj.PhotoType == null)
                    {
                        return false;
                    }
                    //Comparison between the two arrays Not null
                    if (m_PhotoType != null && obj.PhotoType != null)
                    {
                        //Comparison of the two arrays The difference between (in this case, for generating ArrayOutOfBoundsException)
                        if (m_PhotoType.Length != obj.PhotoType.Length)
                        {
                            return false;
                        }
                        // Entries are compared position by position with ordinal String.Equals, so
                        // {"A","B"} and {"B","A"} differ, and a null entry matches only a null
                        // entry.
                        for (int i = 0; i < m_PhotoType.Length; i++)
                        {
                            //Comparison of the two elements The difference between (in this case, a null pointer generation)
                            if (m_PhotoType[i] == null && obj.PhotoType[i] != null ||
                                m_PhotoType[i] != null && obj.PhotoType[i] == null)
                            {
                                return false;
                            }
                            //Comparison of the two elements Not null
                            if (m_PhotoType[i] != null && obj.PhotoType[i] != null)
                            {
                                //Comparison between the two elements
                                if (!obj.PhotoType[i].Equals(m_PhotoType[i]))
                                {
                                    return false;
                                }
                            } // End - Comparison of the two elements Not null
                        } // End - for (int i = 0; i < _PhotoType.Length; i++)
                    } // End - Comparison between the two arrays Not null
                }
                else
                {
                    return false;
                }
                return true;
            }

            return false; // The case that argument is NULL
        } // End - Equals()

        /// <summary>
        /// A method of adding an array of data
        /// </summary>
        /// <param name="target">Data to be added</param>
        /// <returns>Index of the newly added array</returns>
        public int Add(string target)
        {
            // The first Add on a null array starts from an empty one, so it returns index 0.
            // Later, a list of 2 grows to 3 and returns 2.
            if (m_PhotoType == null)
            {
                // Array instantiation
                m_PhotoType = new string[0];
            }
            //Array capacity resizing
            string[] work = new string[(m_PhotoType.Length + 1)];
            //Duplication
            for (int i = 0; i < m_PhotoType.Length; i++)
            {
                // Every Add allocates an array one longer and copies all entries, so n Adds cost
                // about n*n/2 copies. A null entry stays null because the new array starts filled
                // with null.
                if (m_PhotoType[i] != null)
                {
                    work[i] = m_PhotoType[i];
                }
            }

            //Additional data
            work[(m_PhotoType.Length)] = target;
            // data exchange
            m_PhotoType = work;

            //Index of the added array Return
            return (m_PhotoType.Length - 1);
        } // End - Add

        /// <summary>
        /// A method that removes an array data
        /// </summary>
        /// <param name="target">Index of the array to be removed</param>
        public void RemoveAt(int target)
        {
            // null processing
            if (m_PhotoType == null)
            {
                // Removing from a null list does nothing and leaves the array null.
                return;
            }
            // When an invalid value
            if (target < 0 || target >= m_PhotoType.Length)
            {
                // An index below zero or at or past the length is ignored without an exception.
                return;
            }

            // cnt is the write position in the shorter array. It advances past every kept entry,
            // null or not, so kept entries keep their order: removing index 1 from {"A","B","C"}
            // gives {"A","C"}. Removing the only entry leaves a zero-length array, not null.
            int cnt = 0;
            //Array capacity resizing
            string[] work = new string[(m_PhotoType.Length - 1)];
            //Duplication
            for (int i = 0; i < m_PhotoType.Length; i++)
            {
                if (target != i)
                {
                    if (m_PhotoType[i] != null && cnt < work.Length)
                    {
                        work[cnt] = m_PhotoType[i];
                    }
                    cnt++;
                }
            }
            // data exchange
            m_PhotoType = work;
        }  // End - RemoveAt

        /// <summary>
        /// PhotoType Number of array elements
        /// </summary>
        public string ArraySize
        {
            // The count is reported as text: "0" for a null array, "3" for three entries.
            get
            {
                // null processing
                if (m_PhotoType == null)
                {
                    return "0";
                }
                return m_PhotoType.Length.ToString();
            }
            // An assigned value is discarded, so the count always follows the PhotoType array.
            set
            {
            }
        }

        /// <summary>
        /// Get, set the PhotoType array property
        /// </summary>
        [XmlElement("PhotoType")]
        public string[] PhotoType
        {
            get
            {
                return m_PhotoType;
            }
            // The caller's array itself is kept, not copied, so later writes to that array show up
            // in this list.
            set
            {
                m_PhotoType = value;
            }
        }

    } // End - public class PhotoTypeList
} // End - package DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
