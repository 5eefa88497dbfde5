using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Image area automatic recognition conditions The class handles.
    /// </summary>
    public class OriginalTypeSettingDetails
    {
        /// <summary>
        /// It corresponds to the PhotoTypeList element
        /// </summary>
        private PhotoTypeList m_PhotoTypeList;

        /// <summary>
        /// It corresponds to the OriginalTypeValueList element
        /// </summary>
        private OriginalTypeValueList m_OriginalTypeValueList;

        /// <summary>
        /// Constructor for the OriginalTypeSettingDetails class.
        /// </summary>
        public OriginalTypeSettingDetails()
        {
            // Initialize optional or array objects
            m_PhotoTypeList = null;

            m_OriginalTypeValueList = null;
        }

        /// <summary>
        /// Create and return a copy of this object
        /// </summary>
        /// <returns> clone </returns>
        public OriginalTypeSettingDetails Clone()
        {
            // Each list is copied through its own Clone. A null member stays null in the copy.
            OriginalTypeSettingDetails obj = new OriginalTypeSettingDetails();
            if (m_PhotoTypeList != null)
            {
                obj.PhotoTypeList = m_PhotoTypeList.Clone();
            }
            if (m_OriginalTypeValueList != null)
            {
                obj.OriginalTypeValueList = m_OriginalTypeValueList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Do the object in the argument and the equality comparison.
        /// </summary>
        /// <param name="obj">Class object that you want to compare</param>
        /// <returns>Return the result of comparison Same class object -> true Otherwise -> false</returns>
        public bool Equals(OriginalTypeSettingDetails obj)
        {
            // Photo types are compared before original type values. The photo type comparison is
            // ordered, so a reordered list is unequal.
            if (obj != null)
            {
                //Difference between objects (in this case, a null pointer generation)
                if (m_PhotoTypeList == null && obj.PhotoTypeList != null ||
                    m_PhotoTypeList != null && obj.PhotoTypeList == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_PhotoTypeList != null && obj.PhotoTypeList != null)
                {
                    //Comparison between objects
                    if (!obj.PhotoTypeList.Equals(m_PhotoTypeList))
                    { return false; }
                }

                //Difference between objects (in this case, a null pointer generation)
                if (m_OriginalTypeValueList == null && obj.OriginalTypeValueList != null ||
                    m_OriginalTypeValueList != null && obj.OriginalTypeValueList == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_OriginalTypeValueList != null && obj.OriginalTypeValueList != null)
                {
                    //Comparison between objects
                    if (!obj.OriginalTypeValueList.Equals(m_OriginalTypeValueList))
                    { return false; }
                }
                return true;
            }

            return false; // The case that argument is NULL
        }

        /// <summary>
        /// Getter / setter for property values in PhotoTypeList
        /// </summary>
        public PhotoTypeList PhotoTypeList
        {
            get { return m_PhotoTypeList; }
            // Kept by reference.
            set { m_PhotoTypeList = value; }
        }

        /// <summary>
        /// Getter / setter for property values in OriginalTypeValueList
        /// </summary>
        public OriginalTypeValueList OriginalTypeValueList
        {
            get { return m_OriginalTypeValueList; }
            set { m_OriginalTypeValueList = value; }
        }

    } // End - public class OriginalTypeSettingDetails
} // End - package DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
