/*
 * Holds the per-file-type output settings as a string Value plus nine optional nested setting
 * objects, each null when absent. Clone builds a new instance, copies Value, and for each nested
 * object that is present assigns that object's own Clone result, so the copy's tree is rebuilt
 * level by level. Equals walks the same ten members in declaration order and stops at the first
 * one that differs. A null member on both sides counts as a match, and a null on one side only
 * counts as a mismatch. The setters store whatever reference they are given, so callers that keep
 * a reference can change the settings later.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// File Type Setting
    ///
    /// </summary>
    public class FileTypeSetting
    {
        /// <summary>
        /// Value of fileType.
        /// 
        /// </summary>
        private string m_Value;

        /// <summary>
        /// PageSetting of FileTypeSetting
        /// 
        /// </summary>
        private PageSetting m_PageSetting;
        /// <summary>
        /// PdfEncryption of FileTypeSetting
        /// 
        /// </summary>
        private PdfEncryption m_PdfEncryption;
        /// <summary>
        /// Signature of FileTypeSetting
        /// 
        /// </summary>
        private Signature m_Signature;
        /// <summary>
        /// OutlinePdf of FileTypeSetting
        /// 
        /// </summary>
        private OutlinePdf m_OutlinePdf;
        /// <summary>
        /// PdfViewModeSetting of FileTypeSetting
        /// 
        /// </summary>
        private PdfViewModeSetting m_PdfViewModeSetting;
        /// <summary>
        /// PdfWebOptimization of FileTypeSetting
        /// 
        /// </summary>
        private PdfWebOptimization m_PdfWebOptimization;
        /// <summary>
        /// SearchablePDF of FileTypeSetting
        /// 
        /// </summary>
        private SearchablePDF m_SearchablePDF;
        /// <summary>
        /// PDFDocumentProperties of FileTypeSetting
        /// 
        /// </summary>
        private PDFDocumentProperties m_PDFDocumentProperties;
        /// <summary>
        /// OcrSetting of FileTypeSetting
        /// 
        /// </summary>
        private OcrSetting m_OcrSetting;

        /// <summary>
        /// Default initialize method of fileType
        /// 
        /// </summary>
        public FileTypeSetting()
        {
            // These assignments match the default value of reference fields, so every nested
            // setting starts absent; m_Value is not assigned here and also starts as null.
            m_PageSetting = null;
            m_PdfEncryption = null;
            m_Signature = null;
            m_OutlinePdf = null;
            m_PdfViewModeSetting = null;
            m_PdfWebOptimization = null;
            m_SearchablePDF = null;
            m_PDFDocumentProperties = null;
            m_OcrSetting = null;
        }

        /// <summary>
        /// Clone method of fileType
        /// 
        /// </summary>
        public FileTypeSetting Clone()
        {
            // Starts from an empty instance, so any nested member that is null in this object
            // stays null in the copy instead of being replaced by a default object.
            FileTypeSetting ret = new FileTypeSetting();

            // Strings are immutable in .NET, so sharing the same string instance between original
            // and copy is enough to keep them independent.
            ret.Value = m_Value;

            // This null guard is required because calling Clone on an absent member would throw
            // NullReferenceException; each of the nine members gets the same guard.
            if (m_PageSetting != null)
            {
                // PageSetting.Clone copies its Value and SeparationNumber strings, so the copy
                // gets its own PageSetting object rather than the original one.
                ret.PageSetting = m_PageSetting.Clone();
            }
            if (m_PdfEncryption != null)
            {
                // PdfEncryption.Clone in turn clones each of its own six nested settings that are
                // present, so the copy goes down through the encryption subtree as well.
                ret.PdfEncryption = m_PdfEncryption.Clone();
            }
            if (m_Signature != null)
            {
                ret.Signature = m_Signature.Clone();
            }
            if (m_OutlinePdf != null)
            {
                ret.OutlinePdf = m_OutlinePdf.Clone();
            }
            if (m_PdfViewModeSetting != null)
            {
                ret.PdfViewModeSetting = m_PdfViewModeSetting.Clone();
            }
            if (m_PdfWebOptimization != null)
            {
                ret.PdfWebOptimization = m_PdfWebOptimization.Clone();
            }
            if (m_SearchablePDF != null)
            {
                ret.SearchablePDF = m_SearchablePDF.Clone();
            }
            if (m_PDFDocumentProperties != null)
            {
                ret.PDFDocumentProperties = m_PDFDocumentProperties.Clone();
            }
            if (m_OcrSetting != null)
            {
                ret.OcrSetting = m_OcrSetting.Clone();
            }
            // Changing a nested object through the copy, such as ret.PageSetting.Value, leaves
            // this instance's PageSetting untouched, because a new object was assigned.
            return ret;
        }

        /// <summary>
        /// Equals method of fileType
        /// 
        /// </summary>
        /// <param name="obj">
        /// fileType
        /// 
        /// </param>
        public bool Equals(FileTypeSetting obj)
        {
            // A null argument returns false. The parameter is typed FileTypeSetting, so this
            // method is used only when the argument's static type is FileTypeSetting; a call
            // through an object-typed reference goes to Object.Equals instead.
            if (obj != null)
            {
                // The first test catches the case where exactly one side is null. For example,
                // this Value is "A" and obj.Value is null gives false here, while both null falls
                // through to the next member.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    // String.Equals compares ordinally and is case-sensitive, so "A" against "a"
                    // returns false, and an empty string never equals null because the null check
                    // above has already failed.
                    return false;
                }
                // The null-mismatch test has to come first, because it ensures obj.PageSetting is
                // non-null before its Equals is called in the else branch; PageSetting's typed
                // Equals then compares Value and SeparationNumber.
                if ((m_PageSetting == null && obj.PageSetting != null) || (m_PageSetting != null && obj.PageSetting == null))
                {
                    return false;
                }
                else if (m_PageSetting != null && obj.PageSetting != null && !obj.PageSetting.Equals(m_PageSetting))
                {
                    return false;
                }
                // PdfEncryption.Equals recurses into its own Value and six nested settings, so one
                // differing field deep in the encryption subtree makes the whole comparison false.
                if ((m_PdfEncryption == null && obj.PdfEncryption != null) || (m_PdfEncryption != null && obj.PdfEncryption == null))
                {
                    return false;
                }
                else if (m_PdfEncryption != null && obj.PdfEncryption != null && !obj.PdfEncryption.Equals(m_PdfEncryption))
                {
                    return false;
                }
                if ((m_Signature == null && obj.Signature != null) || (m_Signature != null && obj.Signature == null))
                {
                    return false;
                }
                else if (m_Signature != null && obj.Signature != null && !obj.Signature.Equals(m_Signature))
                {
                    return false;
                }
                if ((m_OutlinePdf == null && obj.OutlinePdf != null) || (m_OutlinePdf != null && obj.OutlinePdf == null))
                {
                    return false;
                }
                else if (m_OutlinePdf != null && obj.OutlinePdf != null && !obj.OutlinePdf.Equals(m_OutlinePdf))
                {
                    return false;
                }
                if ((m_PdfViewModeSetting == null && obj.PdfViewModeSetting != null) || (m_PdfViewModeSetting != null && obj.PdfViewModeSetting == null))
                {
                    return false;
                }
                else if (m_PdfViewModeSetting != null && obj.PdfViewModeSetting != null && !obj.PdfViewModeSetting.Equals(m_PdfViewModeSetting))
                {
                    return false;
                }
                if ((m_PdfWebOptimization == null && obj.PdfWebOptimization != null) || (m_PdfWebOptimization != null && obj.PdfWebOptimization == null))
                {
                    return false;
                }
                else if (m_PdfWebOptimization != null && obj.PdfWebOptimization != null && !obj.PdfWebOptimization.Equals(m_PdfWebOptimization))
                {
                    return false;
                }
                if ((m_SearchablePDF == null && obj.SearchablePDF != null) || (m_SearchablePDF != null && obj.SearchablePDF == null))
                {
                    return false;
                }
                else if (m_SearchablePDF != null && obj.SearchablePDF != null && !obj.SearchablePDF.Equals(m_SearchablePDF))
                {
                    return false;
                }
                if ((m_PDFDocumentProperties == null && obj.PDFDocumentProperties != null) || (m_PDFDocumentProperties != null && obj.PDFDocumentProperties == null))
                {
                    return false;
                }
                else if (m_PDFDocumentProperties != null && obj.PDFDocumentProperties != null && !obj.PDFDocumentProperties.Equals(m_PDFDocumentProperties))
                {
                    return false;
                }
                if ((m_OcrSetting == null && obj.OcrSetting != null) || (m_OcrSetting != null && obj.OcrSetting == null))
                {
                    return false;
                }
                else if (m_OcrSetting != null && obj.OcrSetting != null && !obj.OcrSetting.Equals(m_OcrSetting))
                {
                    return false;
                }

                // This is reached only when all ten members matched. Two freshly constructed
                // instances, with every member null, therefore compare equal.
                return true;
            }

            // A null argument is treated as not equal rather than throwing.
            return false;
        }

        /// <summary>
        /// Value of FileTypeSetting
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
        /// PageSetting of FileTypeSetting
        /// 
        /// </summary>
        public PageSetting PageSetting
        {
            set
            {
                // The reference is stored as given, with no copy, so later changes the caller
                // makes through its own PageSetting reference show up here; pass
                // PageSetting.Clone() to keep them apart.
                m_PageSetting = value;
            }
            get
            {
                return m_PageSetting;
            }
        }
        /// <summary>
        /// PdfEncryption of FileTypeSetting
        /// 
        /// </summary>
        public PdfEncryption PdfEncryption
        {
            set
            {
                m_PdfEncryption = value;
            }
            get
            {
                return m_PdfEncryption;
            }
        }
        /// <summary>
        /// Signature of FileTypeSetting
        /// 
        /// </summary>
        public Signature Signature
        {
            set
            {
                m_Signature = value;
            }
            get
            {
                return m_Signature;
            }
        }
        /// <summary>
        /// OutlinePdf of FileTypeSetting
        /// 
        /// </summary>
        public OutlinePdf OutlinePdf
        {
            set
            {
                m_OutlinePdf = value;
            }
            get
            {
                return m_OutlinePdf;
            }
        }
        /// <summary>
        /// PdfViewModeSetting of FileTypeSetting
        /// 
        /// </summary>
        public PdfViewModeSetting PdfViewModeSetting
        {
            set
            {
                m_PdfViewModeSetting = value;
            }
            get
            {
                return m_PdfViewModeSetting;
            }
        }
        /// <summary>
        /// PdfWebOptimization of FileTypeSetting
        /// 
        /// </summary>
        public PdfWebOptimization PdfWebOptimization
        {
            set
            {
                m_PdfWebOptimization = value;
            }
            get
            {
                return m_PdfWebOptimization;
            }
        }
        /// <summary>
        /// SearchablePDF of FileTypeSetting
        /// 
        /// </summary>
        public SearchablePDF SearchablePDF
        {
            set
            {
                m_SearchablePDF = value;
            }
            get
            {
                return m_SearchablePDF;
            }
        }
        /// <summary>
        /// PDFDocumentProperties of FileTypeSetting
        /// 
        /// </summary>
        public PDFDocumentProperties PDFDocumentProperties
        {
            set
            {
                m_PDFDocumentProperties = value;
            }
            get
            {
                return m_PDFDocumentProperties;
            }
        }
        /// <summary>
        /// OcrSetting of FileTypeSetting
        /// 
        /// </summary>
        public OcrSetting OcrSetting
        {
            set
            {
                m_OcrSetting = value;
            }
            get
            {
                return m_OcrSetting;
            }
        }
    }
}
