using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// OCR output setting The class handles.
    /// </summary>
    public class OcrSettingDetails
    {
        /// <summary>
        /// It corresponds to the OutputMethodList element
        /// </summary>
        private OutputMethodList m_OutputMethodList;

        /// <summary>
        /// It corresponds to the LanguageSelectionList element
        /// </summary>
        private LanguageSelectionList m_LanguageSelectionList;

        /// <summary>
        /// Constructor for the OcrSettingDetails class.
        /// </summary>
        public OcrSettingDetails()
        {
            // Initialize optional or array objects
            m_OutputMethodList = null;

            m_LanguageSelectionList = null;
        }

        /// <summary>
        /// Create and return a copy of this object
        /// </summary>
        /// <returns> clone </returns>
        public OcrSettingDetails Clone()
        {
            // Each list is copied through its own Clone, and a missing list stays null in the
            // copy.
            OcrSettingDetails obj = new OcrSettingDetails();
            if (m_OutputMethodList != null)
            {
                obj.OutputMethodList = m_OutputMethodList.Clone();
            }
            if (m_LanguageSelectionList != null)
            {
                obj.LanguageSelectionList = m_LanguageSelectionList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Do the object in the argument and the equality comparison.
        /// </summary>
        /// <param name="obj">Class object that you want to compare</param>
        /// <returns>Return the result of comparison Same class object -> true Otherwise -> false</returns>
        public bool Equals(OcrSettingDetails obj)
        {
            // Output methods are compared first, then languages. The first difference returns
            // false, and two nulls count as equal.
            if (obj != null)
            {
                //Difference between objects (in this case, a null pointer generation)
                if (m_OutputMethodList == null && obj.OutputMethodList != null ||
                    m_OutputMethodList != null && obj.OutputMethodList == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_OutputMethodList != null && obj.OutputMethodList != null)
                {
                    //Comparison between objects
                    if (!obj.OutputMethodList.Equals(m_OutputMethodList))
                    { return false; }
                }

                //Difference between objects (in this case, a null pointer generation)
                if (m_LanguageSelectionList == null && obj.LanguageSelectionList != null ||
                    m_LanguageSelectionList != null && obj.LanguageSelectionList == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_LanguageSelectionList != null && obj.LanguageSelectionList != null)
                {
                    //Comparison between objects
                    if (!obj.LanguageSelectionList.Equals(m_LanguageSelectionList))
                    { return false; }
                }
                return true;
            }

            return false; // The case that argument is NULL
        }

        /// <summary>
        /// Getter / setter for property values in OutputMethodList
        /// </summary>
        public OutputMethodList OutputMethodList
        {
            get { return m_OutputMethodList; }
            // Kept by reference, so outside changes show here.
            set { m_OutputMethodList = value; }
        }

        /// <summary>
        /// Getter / setter for property values in LanguageSelectionList
        /// </summary>
        public LanguageSelectionList LanguageSelectionList
        {
            get { return m_LanguageSelectionList; }
            set { m_LanguageSelectionList = value; }
        }

    } // End - public class OcrSettingDetails
} // End - package DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
