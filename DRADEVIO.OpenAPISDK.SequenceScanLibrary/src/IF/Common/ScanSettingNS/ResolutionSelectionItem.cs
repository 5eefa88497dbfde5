using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// It corresponds to the ResolutionSelectionItem element
    /// </summary>
    public class ResolutionSelectionItem
    {
        /// <summary>
        /// It corresponds to the ResolutionList element
        /// </summary>
        private ResolutionList m_ResolutionList;

        /// <summary>
        /// Constructor for the ResolutionSelectionItem class.
        /// </summary>
        public ResolutionSelectionItem()
        {
            // Initialize optional or array objects
            m_ResolutionList = null;
        }

        /// <summary>
        /// Create and return a copy of this object
        /// </summary>
        /// <returns> clone </returns>
        public ResolutionSelectionItem Clone()
        {
            // The list is copied through its own Clone, giving the copy a separate array. A null
            // list stays null.
            ResolutionSelectionItem obj = new ResolutionSelectionItem();
            if (m_ResolutionList != null)
            {
                obj.ResolutionList = m_ResolutionList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Do the object in the argument and the equality comparison.
        /// </summary>
        /// <param name="obj">Class object that you want to compare</param>
        /// <returns>Return the result of comparison Same class object -> true Otherwise -> false</returns>
        public bool Equals(ResolutionSelectionItem obj)
        {
            // Null against non-null is unequal, two nulls are equal, and otherwise the lists are
            // compared in order.
            if (obj != null)
            {
                //Difference between objects (in this case, a null pointer generation)
                if (m_ResolutionList == null && obj.ResolutionList != null ||
                    m_ResolutionList != null && obj.ResolutionList == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_ResolutionList != null && obj.ResolutionList != null)
                {
                    //Comparison between objects
                    if (!obj.ResolutionList.Equals(m_ResolutionList))
                    { return false; }
                }
                return true;
            }

            return false; // The case that argument is NULL
        }

        /// <summary>
        /// Getter / setter for property values in ResolutionList
        /// </summary>
        public ResolutionList ResolutionList
        {
            get { return m_ResolutionList; }
            // The object is kept by reference.
            set { m_ResolutionList = value; }
        }

    } // End - public class ResolutionSelectionItem
} // End - package DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
