/*
 * Holds a string Value and a string ViewMode. Clone copies both into a new instance, and Equals
 * compares them in that order. Null on both sides counts as equal, null on one side as different,
 * and non-null strings are compared ordinally.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// PDF View Mode Setting
    ///
    /// </summary>
    public class PdfViewModeSetting
    {
        /// <summary>
        /// Value of pdfViewModeSetting.
        /// 
        /// </summary>
        private string m_Value;

        /// <summary>
        /// View Mode
        /// 
        /// </summary>
        private string m_ViewMode;

        /// <summary>
        /// Default initialize method of pdfViewModeSetting
        /// 
        /// </summary>
        public PdfViewModeSetting()
        {
        }

        /// <summary>
        /// Clone method of pdfViewModeSetting
        /// 
        /// </summary>
        public PdfViewModeSetting Clone()
        {
            // Both members are immutable strings, so assigning them produces an independent copy.
            PdfViewModeSetting ret = new PdfViewModeSetting();

            ret.Value = m_Value;

            ret.ViewMode = m_ViewMode;
            return ret;
        }

        /// <summary>
        /// Equals method of pdfViewModeSetting
        /// 
        /// </summary>
        /// <param name="obj">
        /// pdfViewModeSetting
        /// 
        /// </param>
        public bool Equals(PdfViewModeSetting obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }

                // For example, this ViewMode "V" against obj's "v" returns false, because
                // String.Equals is case-sensitive.
                if ((m_ViewMode == null && obj.ViewMode != null) || (m_ViewMode != null && obj.ViewMode == null))
                {
                    return false;
                }
                else if (m_ViewMode != null && obj.ViewMode != null && !obj.ViewMode.Equals(m_ViewMode))
                {
                    return false;
                }

                // Reached only when both strings matched or were both null.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Value of PdfViewModeSetting
        /// 
        /// </summary>
        public string Value
        {
            set
            {
                m_Value = value;
            }
            get
            {
                return m_Value;
            }
        }
        /// <summary>
        /// View Mode
        /// 
        /// </summary>
        public string ViewMode
        {
            set
            {
                m_ViewMode = value;
            }
            get
            {
                return m_ViewMode;
            }
        }
    }
}
