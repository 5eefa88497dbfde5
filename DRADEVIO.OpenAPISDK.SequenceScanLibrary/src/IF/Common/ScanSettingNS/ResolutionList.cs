using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// The definition list of information to be included in the Lista response in the message scan.
    /// </summary>
    public class ResolutionList
    {
        /// <summary>
        /// The private array that stores the values of Resolution elements
        /// </summary>
        private string[] m_Resolution;

        /// <summary>
        /// Constructor for the ResolutionList class
        /// </summary>
        public ResolutionList()
        {
        } // End - Constructor

        /// <summary>
        /// Clone function for the ResolutionList class
        /// </summary>
        /// <returns>The cloned ResolutionList object</returns>
        public ResolutionList Clone()
        {
            // The copy gets a new array of the same length, so later edits to either list are
            // independent. A null array stays null.
            ResolutionList obj = new ResolutionList();
            if (m_Resolution != null)
            {
                // instance duplication
                obj.Resolution = new string[m_Resolution.Length];
                for (int i = 0; i < m_Resolution.Length; i++)
                {
                    obj.Resolution[i] = m_Resolution[i];
                }
            }
            return obj;
        } // End - Clone()

        /// <summary>
        /// Do the object in the argument and the equality comparison.
        /// </summary>
        /// <param name="obj">Class object that you want to compare</param>
        /// <returns>Return the result of comparison Same class object -> true Otherwise -> false</returns>
        public bool Equals(ResolutionList obj)
        {
            // A null array and an empty array are treated as different.
            if (obj != null)
            {
                if (obj != null)
                {
                    //Comparison between the two arrays The difference between (in this case, a null pointer generation)
                    if (m_Resolution == null && obj.Resolution != null ||
                        m_Resolution != null && obj.Resolution == null)
                    {
                        return false;
                    }
                    //Comparison between the two arrays Not null
                    if (m_Resolution != null && obj.Resolution != null)
                    {
                        //Comparison of the two arrays The difference between (in this case, for generating ArrayOutOfBoundsException)
                        if (m_Resolution.Length != obj.Resolution.Length)
                        {
                            return false;
                        }
                        // Entries must match in the same order using ordinal comparison:
                        // {"200","300"} is not equal to {"300","200"}.
                        for (int i = 0; i < m_Resolution.Length; i++)
                        {
                            //Comparison of the two elements The difference between (in this case, a null pointer generation)
                            if (m_Resolution[i] == null && obj.Resolution[i] != null ||
                                m_Resolution[i] != null && obj.Resolution[i] == null)
                            {
                                return false;
                            }
                            //Comparison of the two elements Not null
                            if (m_Resolution[i] != null && obj.Resolution[i] != null)
                            {
                                //Comparison between the two elements
                                if (!obj.Resolution[i].Equals(m_Resolution[i]))
                                {
                                    return false;
                                }
                            } // End - Comparison of the two elements Not null
                        } // End - for (int i = 0; i < _Resolution.Length; i++)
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
            // A null array becomes empty first, so the first Add returns 0.
            if (m_Resolution == null)
            {
                // Array instantiation
                m_Resolution = new string[0];
            }
            //Array capacity resizing
            string[] work = new string[(m_Resolution.Length + 1)];
            //Duplication
            for (int i = 0; i < m_Resolution.Length; i++)
            {
                // Each Add allocates a new array one longer and copies every entry. A list of 3
                // becomes 4 and returns 3.
                if (m_Resolution[i] != null)
                {
                    work[i] = m_Resolution[i];
                }
            }

            //Additional data
            work[(m_Resolution.Length)] = target;
            // data exchange
            m_Resolution = work;

            //Index of the added array Return
            return (m_Resolution.Length - 1);
        } // End - Add

        /// <summary>
        /// A method that removes an array data
        /// </summary>
        /// <param name="target">Index of the array to be removed</param>
        public void RemoveAt(int target)
        {
            // null processing
            if (m_Resolution == null)
            {
                // A null list is left null.
                return;
            }
            // When an invalid value
            if (target < 0 || target >= m_Resolution.Length)
            {
                // An invalid index returns without change or exception.
                return;
            }

            // cnt is the write index into the shorter array and advances past every kept entry, so
            // order is kept: removing index 2 from {"a","b","c"} gives {"a","b"}.
            int cnt = 0;
            //Array capacity resizing
            string[] work = new string[(m_Resolution.Length - 1)];
            //Duplication
            for (int i = 0; i < m_Resolution.Length; i++)
            {
                if (target != i)
                {
                    if (m_Resolution[i] != null && cnt < work.Length)
                    {
                        work[cnt] = m_Resolution[i];
                    }
                    cnt++;
                }
            }
            // data exchange
            m_Resolution = work;
        }  // End - RemoveAt

        /// <summary>
        /// Resolution Number of array elements
        /// </summary>
        public string ArraySize
        {
            // Reports the length as text, with "0" for a null array.
            get
            {
                // null processing
                if (m_Resolution == null)
                {
                    return "0";
                }
                return m_Resolution.Length.ToString();
            }
            // Assignment has no effect, so the count cannot drift from the Resolution array.
            set
            {
            }
        }

        /// <summary>
        /// Get, set the Resolution array property
        /// </summary>
        [XmlElement("Resolution")]
        public string[] Resolution
        {
            get
            {
                return m_Resolution;
            }
            // Stores the caller's array directly, so outside writes to it are visible here.
            set
            {
                m_Resolution = value;
            }
        }

    } // End - public class ResolutionList
} // End - package DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
