using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// A value that can be set in stages, such as image quality and compression ratio in the scanning conditions are handled by this class.
    /// </summary>
    public class PrintingAllowedLevelList
    {
        /// <summary>
        /// The private array that stores the values of PrintingAllowedLevel elements
        /// </summary>
        private string[] m_PrintingAllowedLevel;

        /// <summary>
        /// Constructor for the PrintingAllowedLevelList class
        /// </summary>
        public PrintingAllowedLevelList()
        {
        } // End - Constructor

        /// <summary>
        /// Clone function for the PrintingAllowedLevelList class
        /// </summary>
        /// <returns>The cloned PrintingAllowedLevelList object</returns>
        public PrintingAllowedLevelList Clone()
        {
            // The copy gets its own array, so Add or RemoveAt on one list does not touch the
            // other. A null array stays null.
            PrintingAllowedLevelList obj = new PrintingAllowedLevelList();
            if (m_PrintingAllowedLevel != null)
            {
                // instance duplication
                obj.PrintingAllowedLevel = new string[m_PrintingAllowedLevel.Length];
                for (int i = 0; i < m_PrintingAllowedLevel.Length; i++)
                {
                    obj.PrintingAllowedLevel[i] = m_PrintingAllowedLevel[i];
                }
            }
            return obj;
        } // End - Clone()

        /// <summary>
        /// Do the object in the argument and the equality comparison.
        /// </summary>
        /// <param name="obj">Class object that you want to compare</param>
        /// <returns>Return the result of comparison Same class object -> true Otherwise -> false</returns>
        public bool Equals(PrintingAllowedLevelList obj)
        {
            // A null array and an empty array are unequal: one null and one zero-length returns
            // false.
            if (obj != null)
            {
                if (obj != null)
                {
                    //Comparison between the two arrays The difference between (in this case, a null pointer generation)
                    if (m_PrintingAllowedLevel == null && obj.PrintingAllowedLevel != null ||
                        m_PrintingAllowedLevel != null && obj.PrintingAllowedLevel == null)
                    {
                        return false;
                    }
                    //Comparison between the two arrays Not null
                    if (m_PrintingAllowedLevel != null && obj.PrintingAllowedLevel != null)
                    {
                        //Comparison of the two arrays The difference between (in this case, for generating ArrayOutOfBoundsException)
                        if (m_PrintingAllowedLevel.Length != obj.PrintingAllowedLevel.Length)
                        {
                            return false;
                        }
                        // Order matters and comparison is ordinal, so {"1","2"} differs from
                        // {"2","1"}. A null entry equals only a null entry.
                        for (int i = 0; i < m_PrintingAllowedLevel.Length; i++)
                        {
                            //Comparison of the two elements The difference between (in this case, a null pointer generation)
                            if (m_PrintingAllowedLevel[i] == null && obj.PrintingAllowedLevel[i] != null ||
                                m_PrintingAllowedLevel[i] != null && obj.PrintingAllowedLevel[i] == null)
                            {
                                return false;
                            }
                            //Comparison of the two elements Not null
                            if (m_PrintingAllowedLevel[i] != null && obj.PrintingAllowedLevel[i] != null)
                            {
                                //Comparison between the two elements
                                if (!obj.PrintingAllowedLevel[i].Equals(m_PrintingAllowedLevel[i]))
                                {
                                    return false;
                                }
                            } // End - Comparison of the two elements Not null
                        } // End - for (int i = 0; i < _PrintingAllowedLevel.Length; i++)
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
            // The first Add on a null array returns 0. Each later Add returns the old length, e.g.
            // 2 when the list had two entries.
            if (m_PrintingAllowedLevel == null)
            {
                // Array instantiation
                m_PrintingAllowedLevel = new string[0];
            }
            //Array capacity resizing
            string[] work = new string[(m_PrintingAllowedLevel.Length + 1)];
            //Duplication
            for (int i = 0; i < m_PrintingAllowedLevel.Length; i++)
            {
                // The array is rebuilt one slot longer on every call, copying all existing
                // entries. Null entries stay null because new arrays start filled with null.
                if (m_PrintingAllowedLevel[i] != null)
                {
                    work[i] = m_PrintingAllowedLevel[i];
                }
            }

            //Additional data
            work[(m_PrintingAllowedLevel.Length)] = target;
            // data exchange
            m_PrintingAllowedLevel = work;

            //Index of the added array Return
            return (m_PrintingAllowedLevel.Length - 1);
        } // End - Add

        /// <summary>
        /// A method that removes an array data
        /// </summary>
        /// <param name="target">Index of the array to be removed</param>
        public void RemoveAt(int target)
        {
            // null processing
            if (m_PrintingAllowedLevel == null)
            {
                // A null list is left as it is.
                return;
            }
            // When an invalid value
            if (target < 0 || target >= m_PrintingAllowedLevel.Length)
            {
                // An out-of-range index is silently ignored.
                return;
            }

            // cnt advances for every entry that is kept, null or not, so the positions of later
            // entries shift down by one: removing index 0 from {"a","b"} gives {"b"}. Removing the
            // last entry leaves an empty array, not null.
            int cnt = 0;
            //Array capacity resizing
            string[] work = new string[(m_PrintingAllowedLevel.Length - 1)];
            //Duplication
            for (int i = 0; i < m_PrintingAllowedLevel.Length; i++)
            {
                if (target != i)
                {
                    if (m_PrintingAllowedLevel[i] != null && cnt < work.Length)
                    {
                        work[cnt] = m_PrintingAllowedLevel[i];
                    }
                    cnt++;
                }
            }
            // data exchange
            m_PrintingAllowedLevel = work;
        }  // End - RemoveAt

        /// <summary>
        /// PrintingAllowedLevel Number of array elements
        /// </summary>
        public string ArraySize
        {
            // The count is returned as a string, "0" when the array is null.
            get
            {
                // null processing
                if (m_PrintingAllowedLevel == null)
                {
                    return "0";
                }
                return m_PrintingAllowedLevel.Length.ToString();
            }
            // An assigned value is dropped, so this property only mirrors the PrintingAllowedLevel
            // array length.
            set
            {
            }
        }

        /// <summary>
        /// Get, set the PrintingAllowedLevel array property
        /// </summary>
        [XmlElement("PrintingAllowedLevel")]
        public string[] PrintingAllowedLevel
        {
            get
            {
                return m_PrintingAllowedLevel;
            }
            // The given array reference is kept, not copied.
            set
            {
                m_PrintingAllowedLevel = value;
            }
        }

    } // End - public class PrintingAllowedLevelList
} // End - package DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
