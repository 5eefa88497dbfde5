using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// PDFDocumentProperties class.
    /// </summary>
    public class PDFDocumentProperties
    {
        /// <summary>
        /// Fixed value.
        /// <remarks>0 .. 1 occurrence</remarks>
        /// <remarks>The following values are effective.</remarks>
        /// <remarks>0 :If you do not specify this attribute, change is possible. (initial value)</remarks>
        /// <remarks>1 :Specified if this attribute can not be changed.</remarks>
        /// </summary>
        private string m_Protect;

        /// <summary>
        /// Use file name for title.
        /// <remarks>1 .. 1 occurrence</remarks>
        /// <remarks>The following values are effective.</remarks>
        /// <remarks>0 :Off</remarks>
        /// <remarks>1 :On</remarks>
        /// </summary>
        private string m_FileNameSetToTitle;

        /// <summary>
        /// Title.
        /// <remarks>1 .. 1 occurrence</remarks>
        /// </summary>
        private string m_Title;

        /// <summary>
        /// Author.
        /// <remarks>1 .. 1 occurrence</remarks>
        /// </summary>
        private string m_CreatedBy;

        /// <summary>
        /// Subject.
        /// <remarks>1 .. 1 occurrence</remarks>
        /// </summary>
        private string m_SubTitle;

        /// <summary>
        /// Keyword.
        /// <remarks>1 .. 1 occurrence</remarks>
        /// </summary>
        private string m_Keyword;

        /// <summary>
        /// Instance an PDFDocumentProperties object.
        /// </summary>
        public PDFDocumentProperties()
        {
        }

        ///<summary>
        ///Create PDFDocumentProperties instance. (with data)
        ///</summary>
        public PDFDocumentProperties Clone()
        {
            // All six fields are immutable strings, so copying each one directly is a full clone.
            PDFDocumentProperties ret = new PDFDocumentProperties();
            ret.Protect = m_Protect;
            ret.FileNameSetToTitle = m_FileNameSetToTitle;
            ret.Title = m_Title;
            ret.CreatedBy = m_CreatedBy;
            ret.SubTitle = m_SubTitle;
            ret.Keyword = m_Keyword;
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(PDFDocumentProperties obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                // Each field uses the same two steps: null on exactly one side means unequal, then
                // an exact string match is required.
                if (m_Protect == null && obj.Protect != null || m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
                {
                    return false;
                }

                // The flag is compared as a string code, so only identical "0" or "1" values
                // match.
                if (m_FileNameSetToTitle == null && obj.FileNameSetToTitle != null ||
                    m_FileNameSetToTitle != null && obj.FileNameSetToTitle == null)
                {
                    return false;
                }
                if (m_FileNameSetToTitle != null && obj.FileNameSetToTitle != null && !obj.FileNameSetToTitle.Equals(m_FileNameSetToTitle))
                {
                    return false;
                }

                // The title is compared exactly and is case-sensitive.
                if (m_Title == null && obj.Title != null || m_Title != null && obj.Title == null)
                {
                    return false;
                }
                if (m_Title != null && obj.Title != null && !obj.Title.Equals(m_Title))
                {
                    return false;
                }

                // The author is compared exactly; null and an empty string count as different.
                if (m_CreatedBy == null && obj.CreatedBy != null ||
                    m_CreatedBy != null && obj.CreatedBy == null)
                {
                    return false;
                }
                if (m_CreatedBy != null && obj.CreatedBy != null && !obj.CreatedBy.Equals(m_CreatedBy))
                {
                    return false;
                }

                if (m_SubTitle == null && obj.SubTitle != null || m_SubTitle != null && obj.SubTitle == null)
                {
                    return false;
                }
                if (m_SubTitle != null && obj.SubTitle != null && !obj.SubTitle.Equals(m_SubTitle))
                {
                    return false;
                }

                // The keyword is the last field checked. Reaching the end means all six fields
                // match.
                if (m_Keyword == null && obj.Keyword != null || m_Keyword != null && obj.Keyword == null)
                {
                    return false;
                }
                if (m_Keyword != null && obj.Keyword != null && !obj.Keyword.Equals(m_Keyword))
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
        /// Protect property.
        /// </summary>
        public string Protect
        {
            get
            {
                return m_Protect;
            }
            set
            {
                m_Protect = value;
            }
        }

        /// <summary>
        /// FileNameSetToTitle property.
        /// </summary>
        public string FileNameSetToTitle
        {
            get
            {
                return m_FileNameSetToTitle;
            }
            set
            {
                m_FileNameSetToTitle = value;
            }
        }

        /// <summary>
        /// Title property.
        /// </summary>
        public string Title
        {
            get
            {
                return m_Title;
            }
            set
            {
                m_Title = value;
            }
        }

        /// <summary>
        /// CreatedBy property.
        /// </summary>
        public string CreatedBy
        {
            get
            {
                return m_CreatedBy;
            }
            set
            {
                m_CreatedBy = value;
            }
        }

        /// <summary>
        /// SubTitle property.
        /// </summary>
        public string SubTitle
        {
            get
            {
                return m_SubTitle;
            }
            set
            {
                m_SubTitle = value;
            }
        }

        /// <summary>
        /// Keyword property.
        /// </summary>
        public string Keyword
        {
            get
            {
                return m_Keyword;
            }
            set
            {
                m_Keyword = value;
            }
        }
    }
}
