using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// A value that can be set in stages, such as image quality and compression ratio in the scanning conditions are handled by this class.
    /// </summary>
    public class PrintingAllowedLevelSelectionItem
    {
        /// <summary>
        /// It corresponds to the PrintingAllowedLevelList element
        /// </summary>
        private PrintingAllowedLevelList m_PrintingAllowedLevelList;

        /// <summary>
        /// Constructor for the PrintingAllowedLevelSelectionItem class.
        /// </summary>
        public PrintingAllowedLevelSelectionItem()
        {
            // Initialize optional or array objects
            m_PrintingAllowedLevelList = null;

        }

        /// <summary>
        /// Create and return a copy of this object
        /// </summary>
        /// <returns> clone </returns>
        public PrintingAllowedLevelSelectionItem Clone()
        {
            // The level list is copied through its own Clone, so the copy has its own array. A
            // null list stays null.
            PrintingAllowedLevelSelectionItem obj = new PrintingAllowedLevelSelectionItem();
            if (m_PrintingAllowedLevelList != null)
            {
                obj.PrintingAllowedLevelList = m_PrintingAllowedLevelList.Clone();
            }
            return obj;

        }

        /// <summary>
        /// Do the object in the argument and the equality comparison.
        /// </summary>
        /// <param name="obj">Class object that you want to compare</param>
        /// <returns>Return the result of comparison Same class object -> true Otherwise -> false</returns>
        public bool Equals(PrintingAllowedLevelSelectionItem obj)
        {
            // One side with a list and one without is unequal. Two nulls are equal. Otherwise the
            // comparison is element by element in order.
            if (obj != null)
            {
                //Difference between objects (in this case, a null pointer generation)
                if (m_PrintingAllowedLevelList == null && obj.PrintingAllowedLevelList != null ||
                    m_PrintingAllowedLevelList != null && obj.PrintingAllowedLevelList == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_PrintingAllowedLevelList != null && obj.PrintingAllowedLevelList != null)
                {
                    //Comparison between objects
                    if (!obj.PrintingAllowedLevelList.Equals(m_PrintingAllowedLevelList))
                    { return false; }
                }
                return true;
            }

            return false; // The case that argument is NULL
        }

        /// <summary>
        /// Getter / setter for property values in PrintingAllowedLevelList
        /// </summary>
        public PrintingAllowedLevelList PrintingAllowedLevelList
        {
            get { return m_PrintingAllowedLevelList; }
            // The list object is kept by reference.
            set { m_PrintingAllowedLevelList = value; }
        }

    } // End - public class PrintingAllowedLevelSelectionItem
} // End - package DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
