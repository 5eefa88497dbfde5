using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// It corresponds to the ScanColorSelectionItem element
    /// </summary>
    public class ScanColorSelectionItem
    {
        /// <summary>
        /// It corresponds to the ScanColorModeList element
        /// </summary>
        private ScanColorModeList m_ScanColorModeList;

        /// <summary>
        /// Constructor for the ScanColorSelectionItem class.
        /// </summary>
        public ScanColorSelectionItem()
        {
            // Initialize optional or array objects
            m_ScanColorModeList = null;
        }

        /// <summary>
        /// Create and return a copy of this object
        /// </summary>
        /// <returns> clone </returns>
        public ScanColorSelectionItem Clone()
        {
            // The mode list is copied through its own Clone. A null list stays null.
            ScanColorSelectionItem obj = new ScanColorSelectionItem();
            if (m_ScanColorModeList != null)
            {
                obj.ScanColorModeList = m_ScanColorModeList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Do the object in the argument and the equality comparison.
        /// </summary>
        /// <param name="obj">Class object that you want to compare</param>
        /// <returns>Return the result of comparison Same class object -> true Otherwise -> false</returns>
        public bool Equals(ScanColorSelectionItem obj)
        {
            // Null matches only null. Otherwise the two mode lists are compared entry by entry in
            // order.
            if (obj != null)
            {
                //Difference between objects (in this case, a null pointer generation)
                if (m_ScanColorModeList == null && obj.ScanColorModeList != null ||
                    m_ScanColorModeList != null && obj.ScanColorModeList == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_ScanColorModeList != null && obj.ScanColorModeList != null)
                {
                    //Comparison between objects
                    if (!obj.ScanColorModeList.Equals(m_ScanColorModeList))
                    { return false; }
                }
                return true;
            }

            return false; // The case that argument is NULL
        }

        /// <summary>
        /// Getter / setter for property values in ScanColorModeList
        /// </summary>
        public ScanColorModeList ScanColorModeList
        {
            get { return m_ScanColorModeList; }
            // The list is kept by reference.
            set { m_ScanColorModeList = value; }
        }

    } // End - public class ScanColorSelectionItem
} // End - package DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
