using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// It corresponds to the ScanColorModeList element
    /// </summary>
    public class ScanColorModeList
    {
        /// <summary>
        /// The private array that stores the values of ColorMode elements
        /// </summary>
        private string[] m_ColorMode;

        /// <summary>
        /// Constructor for the ScanColorModeList class
        /// </summary>
        public ScanColorModeList()
        {
        } // End - Constructor

        /// <summary>
        /// Clone function for the ScanColorModeList class
        /// </summary>
        /// <returns>The cloned ScanColorModeList object</returns>
        public ScanColorModeList Clone()
        {
            // The copy gets a separate array, so edits to either list stay independent. A null
            // array stays null.
            ScanColorModeList obj = new ScanColorModeList();
            if (m_ColorMode != null)
            {
                // instance duplication
                obj.ColorMode = new string[m_ColorMode.Length];
                for (int i = 0; i < m_ColorMode.Length; i++)
                {
                    obj.ColorMode[i] = m_ColorMode[i];
                }
            }
            return obj;
        } // End - Clone()

        /// <summary>
        /// Do the object in the argument and the equality comparison.
        /// </summary>
        /// <param name="obj">Class object that you want to compare</param>
        /// <returns>Return the result of comparison Same class object -> true Otherwise -> false</returns>
        public bool Equals(ScanColorModeList obj)
        {
            // A null array and an empty array compare unequal.
            if (obj != null)
            {
                if (obj != null)
                {
                    //Comparison between the two arrays The difference between (in this case, a null pointer generation)
                    if (m_ColorMode == null && obj.ColorMode != null ||
                        m_ColorMode != null && obj.ColorMode == null)
                    {
                        return false;
                    }
                    //Comparison between the two arrays Not null
                    if (m_ColorMode != null && obj.ColorMode != null)
                    {
                        //Comparison of the two arrays The difference between (in this case, for generating ArrayOutOfBoundsException)
                        if (m_ColorMode.Length != obj.ColorMode.Length)
                        {
                            return false;
                        }
                        // Order-sensitive ordinal comparison: the same modes in a different order
                        // are unequal.
                        for (int i = 0; i < m_ColorMode.Length; i++)
                        {
                            //Comparison of the two elements The difference between (in this case, a null pointer generation)
                            if (m_ColorMode[i] == null && obj.ColorMode[i] != null ||
                                m_ColorMode[i] != null && obj.ColorMode[i] == null)
                            {
                                return false;
                            }
                            //Comparison of the two elements Not null
                            if (m_ColorMode[i] != null && obj.ColorMode[i] != null)
                            {
                                //Comparison between the two elements
                                if (!obj.ColorMode[i].Equals(m_ColorMode[i]))
                                {
                                    return false;
                                }
                            } // End - Comparison of the two elements Not null
                        } // End - for (int i = 0; i < _ColorMode.Length; i++)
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
            // The first Add on a null array returns 0. Later Adds return the previous length.
            if (m_ColorMode == null)
            {
                // Array instantiation
                m_ColorMode = new string[0];
            }
            //Array capacity resizing
            string[] work = new string[(m_ColorMode.Length + 1)];
            //Duplication
            for (int i = 0; i < m_ColorMode.Length; i++)
            {
                // The array is reallocated one slot longer on every Add, with all entries copied.
                // Null entries stay null.
                if (m_ColorMode[i] != null)
                {
                    work[i] = m_ColorMode[i];
                }
            }

            //Additional data
            work[(m_ColorMode.Length)] = target;
            // data exchange
            m_ColorMode = work;

            //Index of the added array Return
            return (m_ColorMode.Length - 1);
        } // End - Add

        /// <summary>
        /// A method that removes an array data
        /// </summary>
        /// <param name="target">Index of the array to be removed</param>
        public void RemoveAt(int target)
        {
            // null processing
            if (m_ColorMode == null)
            {
                // A null list is left null.
                return;
            }
            // When an invalid value
            if (target < 0 || target >= m_ColorMode.Length)
            {
                // An out-of-range index is ignored.
                return;
            }

            // cnt advances for every kept entry, so kept modes keep their order. Removing the
            // single entry leaves an empty array.
            int cnt = 0;
            //Array capacity resizing
            string[] work = new string[(m_ColorMode.Length - 1)];
            //Duplication
            for (int i = 0; i < m_ColorMode.Length; i++)
            {
                if (target != i)
                {
                    if (m_ColorMode[i] != null && cnt < work.Length)
                    {
                        work[cnt] = m_ColorMode[i];
                    }
                    cnt++;
                }
            }
            // data exchange
            m_ColorMode = work;
        }  // End - RemoveAt

        /// <summary>
        /// ColorMode Number of array elements
        /// </summary>
        public string ArraySize
        {
            // The count is given as a string, "0" for null.
            get
            {
                // null processing
                if (m_ColorMode == null)
                {
                    return "0";
                }
                return m_ColorMode.Length.ToString();
            }
            // Assigned values are discarded, so this only mirrors the ColorMode length.
            set
            {
            }
        }

        /// <summary>
        /// Get, set the ColorMode array property
        /// </summary>
        [XmlElement("ColorMode")]
        public string[] ColorMode
        {
            get
            {
                return m_ColorMode;
            }
            // Keeps the caller's array itself.
            set
            {
                m_ColorMode = value;
            }
        }

    } // End - public class ScanColorModeList
} // End - package DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
