/*
 * Groups six optional strings used as document properties and gives them copy and compare
 * operations. Clone copies each field through its property setter into a new instance, and Equals
 * walks the same six fields and returns false at the first one that differs. No member validates
 * or normalizes the text, so values such as "ON" and "on", or null and "", are kept and compared
 * as distinct.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Document property strings, all optional; FileNameSetToTitle is stored as text and not tied
    /// to Title anywhere here.
    /// </summary>
    public class PDFDocumentProperties
    {
        /// <summary>
        /// All six fields start null and nothing sets defaults, so a fresh instance equals another
        /// fresh instance and differs from one with any field set, even to an empty string.
        /// </summary>
        private string m_Protect;
        private string m_FileNameSetToTitle;
        private string m_Title;
        private string m_CreatedBy;
        private string m_SubTitle;
        private string m_Keyword;
        public PDFDocumentProperties()
        {
        }
        /// <summary>
        /// Every field is copied; a property added later must be copied here and compared in
        /// Equals, or clones and comparisons will miss it.
        /// </summary>
        public PDFDocumentProperties Clone()
        {
            PDFDocumentProperties ret = new PDFDocumentProperties();
            // The order of these assignments does not matter, since each setter only stores its
            // value and none depends on another field.
            ret.Protect = m_Protect;
            ret.FileNameSetToTitle = m_FileNameSetToTitle;
            ret.Title = m_Title;
            ret.CreatedBy = m_CreatedBy;
            ret.SubTitle = m_SubTitle;
            ret.Keyword = m_Keyword;
            return ret;
        }
        /// <summary>
        /// Fields are compared in declaration order and the first difference returns false; null
        /// matches only null, case-sensitive.
        /// </summary>
        public bool Equals(PDFDocumentProperties obj)
        {
            if (obj == null)
            {
                return false;
            }
            else
            {
                // For example, Protect "1" against "2" returns false here even if Keyword also
                // differs; two null Protect values fall through to the next field.
                if ((m_Protect == null && obj.Protect != null) ||
                    (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }
                if ((m_FileNameSetToTitle == null && obj.FileNameSetToTitle != null) ||
                    (m_FileNameSetToTitle != null && obj.FileNameSetToTitle == null))
                {
                    return false;
                }
                if (m_FileNameSetToTitle != null && obj.FileNameSetToTitle != null)
                {
                    if (!obj.FileNameSetToTitle.Equals(m_FileNameSetToTitle))
                    {
                        return false;
                    }
                }
                if ((m_Title == null && obj.Title != null) ||
                    (m_Title != null && obj.Title == null))
                {
                    return false;
                }
                if (m_Title != null && obj.Title != null)
                {
                    // Calling Equals on obj.Title cannot throw because the enclosing check already
                    // requires both titles to be non-null.
                    if (!obj.Title.Equals(m_Title))
                    {
                        return false;
                    }
                }
                if ((m_CreatedBy == null && obj.CreatedBy != null) ||
                    (m_CreatedBy != null && obj.CreatedBy == null))
                {
                    return false;
                }
                if (m_CreatedBy != null && obj.CreatedBy != null)
                {
                    if (!obj.CreatedBy.Equals(m_CreatedBy))
                    {
                        return false;
                    }
                }
                if ((m_SubTitle == null && obj.SubTitle != null) ||
                    (m_SubTitle != null && obj.SubTitle == null))
                {
                    return false;
                }
                if (m_SubTitle != null && obj.SubTitle != null)
                {
                    if (!obj.SubTitle.Equals(m_SubTitle))
                    {
                        return false;
                    }
                }
                if ((m_Keyword == null && obj.Keyword != null) ||
                    (m_Keyword != null && obj.Keyword == null))
                {
                    return false;
                }
                if (m_Keyword != null && obj.Keyword != null)
                {
                    if (!obj.Keyword.Equals(m_Keyword))
                    {
                        return false;
                    }
                }
                // Reached only after all six pairs were both null or held equal text, e.g. both
                // objects with Title "Report" and every other field null.
                return true;
            }
        }

        /// <summary>
        /// Plain pass-through properties with no checks, so any string, including null or empty, is
        /// stored and later compared as is.
        /// </summary>
        public string Protect
        {
            set { m_Protect = value; }
            get { return this.m_Protect; }
        }
        public string FileNameSetToTitle
        {
            set { m_FileNameSetToTitle = value; }
            get { return this.m_FileNameSetToTitle; }
        }
        public string Title
        {
            set { m_Title = value; }
            get { return this.m_Title; }
        }
        public string CreatedBy
        {
            set { m_CreatedBy = value; }
            get { return this.m_CreatedBy; }
        }
        public string SubTitle
        {
            set { m_SubTitle = value; }
            get { return this.m_SubTitle; }
        }
        public string Keyword
        {
            set { m_Keyword = value; }
            get { return this.m_Keyword; }
        }
    }

}
