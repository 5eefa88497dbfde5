/*
 * Holds an output-format list and a language-selection list, and gives them a deep copy and a
 * value comparison. Clone builds a new object and fills each list through that list's own Clone,
 * so a null list stays null in the copy. Equals checks the two lists in order, treating two nulls
 * as equal and a null against a non-null as different, and hands the rest to each list's Equals.
 * The properties return and store the list objects themselves, so editing a list got from a getter
 * changes this object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OcrSettingDetails class.
    /// </summary>
    public class OcrSettingDetails
    {
        /// <summary>
        /// List of target formats
        /// <remarks>1 .. 1 occurrence</remarks>
        /// </summary>
        private OutputMethodList m_OutputMethodList;

        /// <summary>
        /// List of detected languages
        /// <remarks>1 .. 1 occurrence</remarks>
        /// </summary>
        private LanguageSelectionList m_LanguageSelectionList;

        /// <summary>
        /// Instance an OcrSettingDetails object.
        /// </summary>
        public OcrSettingDetails()
        {
            // Both lists start null, so two fresh objects compare equal and clone to an empty
            // copy.
            m_OutputMethodList = null;
            m_LanguageSelectionList = null;
        }

        ///<summary>
        ///Create OcrSettingDetails instance. (with data)
        ///</summary>
        public OcrSettingDetails Clone()
        {
            OcrSettingDetails ret = new OcrSettingDetails();
            if (m_OutputMethodList != null)
            {
                // The copy gets its own array, so a later Add or RemoveAt on the copy's output
                // list leaves the source untouched.
                ret.OutputMethodList = m_OutputMethodList.Clone();
            }
            if (m_LanguageSelectionList != null)
            {
                ret.LanguageSelectionList = m_LanguageSelectionList.Clone();
            }
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(OcrSettingDetails obj)
        {
            // A null argument yields false, even when this object holds no lists.
            if (obj != null)
            {
                // Exactly one side null means a mismatch; both null falls through as a match.
                if (m_OutputMethodList == null && obj.OutputMethodList != null ||
                    m_OutputMethodList != null && obj.OutputMethodList == null)
                {
                    return false;
                }
                // Output lists match only with the same length and the same strings in the same
                // order, so ["0","1"] differs from ["1","0"].
                if (m_OutputMethodList != null && obj.OutputMethodList != null && !obj.OutputMethodList.Equals(m_OutputMethodList))
                {
                    return false;
                }

                if (m_LanguageSelectionList == null && obj.LanguageSelectionList != null ||
                    m_LanguageSelectionList != null && obj.LanguageSelectionList == null)
                {
                    return false;
                }
                // Reached only once the output lists have matched, so the result now depends on
                // the language lists alone.
                if (m_LanguageSelectionList != null && obj.LanguageSelectionList != null && !obj.LanguageSelectionList.Equals(m_LanguageSelectionList))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// OutputMethodList property.
        /// </summary>
        public OutputMethodList OutputMethodList
        {
            get
            {
                return m_OutputMethodList;
            }
            set
            {
                m_OutputMethodList = value;
            }
        }

        /// <summary>
        /// LanguageSelectionList property.
        /// </summary>
        public LanguageSelectionList LanguageSelectionList
        {
            get
            {
                return m_LanguageSelectionList;
            }
            set
            {
                m_LanguageSelectionList = value;
            }
        }
    }
}
