/*
 * Holds PDF document property strings, FileNameSetToTitle, Title, CreatedBy, SubTitle and Keyword,
 * with no Value member and no nested objects. Clone copies all five strings into a new instance.
 * Equals compares them in that order, returns false at the first difference, and treats null on
 * both sides as a match. No member is derived from another here: Title is stored and compared only
 * as set.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// PDF Document Properties
    ///
    /// </summary>
    public class PDFDocumentProperties
    {
        /// <summary>
        /// File Name Set to Title
        /// 
        /// </summary>
        private string m_FileNameSetToTitle;

        /// <summary>
        /// Title
        /// 
        /// </summary>
        private string m_Title;
        /// <summary>
        /// Created By
        /// 
        /// </summary>
        private string m_CreatedBy;
        /// <summary>
        /// Subtitle
        /// 
        /// </summary>
        private string m_SubTitle;
        /// <summary>
        /// Keyword
        /// 
        /// </summary>
        private string m_Keyword;

        /// <summary>
        /// Default initialize method of pDFDocumentProperties
        /// 
        /// </summary>
        public PDFDocumentProperties()
        {
        }

        /// <summary>
        /// Clone method of pDFDocumentProperties
        /// 
        /// </summary>
        public PDFDocumentProperties Clone()
        {
            // With five immutable strings and no nested objects, copying references yields a copy
            // that shares no mutable state with this one.
            PDFDocumentProperties ret = new PDFDocumentProperties();

            ret.FileNameSetToTitle = m_FileNameSetToTitle;

            ret.Title = m_Title;
            ret.CreatedBy = m_CreatedBy;
            ret.SubTitle = m_SubTitle;
            ret.Keyword = m_Keyword;
            return ret;
        }

        /// <summary>
        /// Equals method of pDFDocumentProperties
        /// 
        /// </summary>
        /// <param name="obj">
        /// pDFDocumentProperties
        /// 
        /// </param>
        public bool Equals(PDFDocumentProperties obj)
        {
            // A null argument returns false rather than throwing.
            if (obj != null)
            {
                // Unlike most sibling classes, comparison starts with FileNameSetToTitle because
                // there is no Value. For example, this side null against obj "Y" returns false
                // here.
                if ((m_FileNameSetToTitle == null && obj.FileNameSetToTitle != null) || (m_FileNameSetToTitle != null && obj.FileNameSetToTitle == null))
                {
                    return false;
                }
                else if (m_FileNameSetToTitle != null && obj.FileNameSetToTitle != null && !obj.FileNameSetToTitle.Equals(m_FileNameSetToTitle))
                {
                    return false;
                }

                // Title is compared on its own, so two instances with equal FileNameSetToTitle but
                // different Title strings are unequal; nothing fills Title from the file name in
                // this class.
                if ((m_Title == null && obj.Title != null) || (m_Title != null && obj.Title == null))
                {
                    return false;
                }
                else if (m_Title != null && obj.Title != null && !obj.Title.Equals(m_Title))
                {
                    return false;
                }
                if ((m_CreatedBy == null && obj.CreatedBy != null) || (m_CreatedBy != null && obj.CreatedBy == null))
                {
                    return false;
                }
                else if (m_CreatedBy != null && obj.CreatedBy != null && !obj.CreatedBy.Equals(m_CreatedBy))
                {
                    return false;
                }
                if ((m_SubTitle == null && obj.SubTitle != null) || (m_SubTitle != null && obj.SubTitle == null))
                {
                    return false;
                }
                else if (m_SubTitle != null && obj.SubTitle != null && !obj.SubTitle.Equals(m_SubTitle))
                {
                    return false;
                }
                if ((m_Keyword == null && obj.Keyword != null) || (m_Keyword != null && obj.Keyword == null))
                {
                    return false;
                }
                else if (m_Keyword != null && obj.Keyword != null && !obj.Keyword.Equals(m_Keyword))
                {
                    return false;
                }

                // Reached only when all five strings matched, so two new instances compare equal.
                return true;
            }

            return false;
        }

        /// <summary>
        /// File Name Set to Title
        /// 
        /// </summary>
        public string FileNameSetToTitle
        {
            set
            {
                // Stored as given, with no checking, so null, empty or any other text is accepted.
                m_FileNameSetToTitle = value;
            }
            get
            {
                return m_FileNameSetToTitle;
            }
        }
        /// <summary>
        /// Title
        /// 
        /// </summary>
        public string Title
        {
            set
            {
                m_Title = value;
            }
            get
            {
                return m_Title;
            }
        }
        /// <summary>
        /// Created By
        /// 
        /// </summary>
        public string CreatedBy
        {
            set
            {
                m_CreatedBy = value;
            }
            get
            {
                return m_CreatedBy;
            }
        }
        /// <summary>
        /// Subtitle
        /// 
        /// </summary>
        public string SubTitle
        {
            set
            {
                m_SubTitle = value;
            }
            get
            {
                return m_SubTitle;
            }
        }
        /// <summary>
        /// Keyword
        /// 
        /// </summary>
        public string Keyword
        {
            set
            {
                m_Keyword = value;
            }
            get
            {
                return m_Keyword;
            }
        }
    }
}
