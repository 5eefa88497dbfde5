/*
 * Holds the default file type together with its Protect flag and ten optional child settings that
 * hang off a file type choice. Clone copies the two strings and replaces each non-null child with
 * that child's own Clone result. Equals walks the same fields in declaration order and stops at
 * the first difference. Any child may be null on its own, and a null child matches only a null
 * child.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// ファイル形式初期値を規定するクラスファイル
    /// </summary>
    public class FileTypeSetting
    {
        /// <summary>
        /// Both strings are compared with ordinal, case-sensitive equality in Equals, Value first.
        /// </summary>
        private string m_Value;
        private string m_Protect;

        /// <summary>
        /// Candidate file types offered alongside the default in Value. Null means no candidates
        /// are attached.
        /// </summary>
        private FileTypeSelectionItem m_FileTypeSelectionItem;
        /// <summary>
        /// The nine children from here to OcrSetting are each optional and independent. Clone and
        /// Equals treat all of them with the same null rules, in this order.
        /// </summary>
        private PageSetting m_PageSetting;
		private PdfEncryption m_PdfEncryption;
		private Signature m_Signature;
		private OutlinePdf m_OutlinePdf;
		private PdfViewModeSetting m_PdfViewModeSetting;
        private PdfWebOptimization m_PdfWebOptimization;
        private SearchablePDF m_SearchablePDF;
        private PDFDocumentProperties m_PDFDocumentProperties;
        private OcrSetting m_OcrSetting;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FileTypeSetting()
        {
            // Every child starts as null, so a fresh object equals another fresh object under
            // Equals.
            this.m_FileTypeSelectionItem = null;
            this.m_PageSetting = null;
            this.m_PdfEncryption = null;
            this.m_Signature = null;
            this.m_OutlinePdf = null;
            this.m_PdfViewModeSetting = null;
            this.m_PdfWebOptimization = null;
            this.m_SearchablePDF = null;
            this.m_PDFDocumentProperties = null;
            this.m_OcrSetting = null;
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public FileTypeSetting Clone()
        {
            FileTypeSetting mySrc = new FileTypeSetting();
            // Strings are shared by reference, which is enough for a copy because they are
            // immutable.
            mySrc.Value = this.m_Value;
            mySrc.Protect = this.m_Protect;

            // Each child is cloned only when present; a null child stays null on the copy.
            if (this.m_FileTypeSelectionItem != null)
            {
                mySrc.FileTypeSelectionItem = this.m_FileTypeSelectionItem.Clone();
            }
            // The page settings child gets the same null-guarded Clone as the others.
            if (this.m_PageSetting != null)
            {
                mySrc.PageSetting = this.m_PageSetting.Clone();
            }
            // The same null-guarded Clone pattern repeats for each of the remaining children.
            if (this.m_PdfEncryption != null)
            {
                mySrc.PdfEncryption = this.m_PdfEncryption.Clone();
            }
            if (this.m_Signature != null)
            {
                mySrc.Signature = this.m_Signature.Clone();
            }
            if (this.m_OutlinePdf != null)
            {
                mySrc.OutlinePdf = this.m_OutlinePdf.Clone();
            }
            if (this.m_PdfViewModeSetting != null)
            {
                mySrc.PdfViewModeSetting = this.m_PdfViewModeSetting.Clone();
            }
            if (this.m_PdfWebOptimization != null)
            {
                mySrc.PdfWebOptimization = this.m_PdfWebOptimization.Clone();
            }
            if (this.m_SearchablePDF != null)
            {
                mySrc.SearchablePDF = this.m_SearchablePDF.Clone();
            }
            if (this.m_PDFDocumentProperties != null)
            {
                mySrc.PDFDocumentProperties = this.m_PDFDocumentProperties.Clone();
            }
            // OcrSetting is the last child cloned, matching its place in the field list.
            if (this.m_OcrSetting != null)
            {
                mySrc.OcrSetting = this.m_OcrSetting.Clone();
            }
            return mySrc;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定値</returns>
        public bool Equals(FileTypeSetting obj)
        {
            // A null argument is never equal to this object.
            if (obj != null)
            {
                // Value is checked first; for example, "PDF" against "pdf" returns false here
                // before any child is looked at.
                if (this.m_Value == null && obj.Value != null) { return false; }
                else if (this.m_Value != null && obj.Value == null) { return false; }
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (!(obj.Value.Equals(this.m_Value))) { return false; }
                }
                // Protect is checked next, under the same null rules and ordinal comparison.
                if (this.m_Protect == null && obj.Protect != null) { return false; }
                else if (this.m_Protect != null && obj.Protect == null) { return false; }
                else if (this.m_Protect != null && obj.Protect != null)
                {
                    if (!(obj.Protect.Equals(this.m_Protect))) { return false; }
                }
                // Children are compared in declaration order. A one-sided null is unequal, two
                // nulls pass, and two present children are compared by that child type's Equals.
                if (this.m_FileTypeSelectionItem == null && obj.FileTypeSelectionItem != null) { return false; }
                else if (this.m_FileTypeSelectionItem != null && obj.FileTypeSelectionItem == null) { return false; }
                else if(this.m_FileTypeSelectionItem != null && obj.FileTypeSelectionItem != null)
                {
                    if (!(obj.FileTypeSelectionItem.Equals(this.m_FileTypeSelectionItem))) { return false; }
                }
                // PageSetting follows the candidate list in the comparison order.
                if (this.m_PageSetting == null && obj.PageSetting != null) { return false; }
                else if (this.m_PageSetting != null && obj.PageSetting == null) { return false; }
                else if(this.m_PageSetting != null && obj.PageSetting != null)
                {
                    if (!(obj.PageSetting.Equals(this.m_PageSetting))) { return false; }
                }
                // The PDF-related children from here on follow the same three-branch null check.
                if (this.m_PdfEncryption == null && obj.PdfEncryption != null) { return false; }
                else if (this.m_PdfEncryption != null && obj.PdfEncryption == null) { return false; }
                else if(this.m_PdfEncryption != null && obj.PdfEncryption != null)
                {
                    if (!(obj.PdfEncryption.Equals(this.m_PdfEncryption))) { return false; }
                }
                if (this.m_Signature == null && obj.Signature != null) { return false; }
                else if (this.m_Signature != null && obj.Signature == null) { return false; }
                else if(this.m_Signature != null && obj.Signature != null)
                {
                    if (!(obj.Signature.Equals(this.m_Signature))) { return false; }
                }
                if (this.m_OutlinePdf == null && obj.OutlinePdf != null) { return false; }
                else if (this.m_OutlinePdf != null && obj.OutlinePdf == null) { return false; }
                else if(this.m_OutlinePdf != null && obj.OutlinePdf != null)
                {
                    if (!(obj.OutlinePdf.Equals(this.m_OutlinePdf))) { return false; }
                }
                // PdfViewModeSetting is compared before the web optimization, searchable and
                // document property children.
                if (this.m_PdfViewModeSetting == null && obj.PdfViewModeSetting != null) { return false; }
                else if (this.m_PdfViewModeSetting != null && obj.PdfViewModeSetting == null) { return false; }
                else if(this.m_PdfViewModeSetting != null && obj.PdfViewModeSetting != null)
                {
                    if (!(obj.PdfViewModeSetting.Equals(this.m_PdfViewModeSetting))) { return false; }
                }
                if (this.m_PdfWebOptimization == null && obj.PdfWebOptimization != null) { return false; }
                else if (this.m_PdfWebOptimization != null && obj.PdfWebOptimization == null) { return false; }
                else if(this.m_PdfWebOptimization != null && obj.PdfWebOptimization != null)
                {
                    if (!(obj.PdfWebOptimization.Equals(this.m_PdfWebOptimization))) { return false; }
                }
                if (this.m_SearchablePDF == null && obj.SearchablePDF != null) { return false; }
                else if (this.m_SearchablePDF != null && obj.SearchablePDF == null) { return false; }
                else if(this.m_SearchablePDF != null && obj.SearchablePDF != null)
                {
                    if (!(obj.SearchablePDF.Equals(this.m_SearchablePDF))) { return false; }
                }
                if (this.m_PDFDocumentProperties == null && obj.PDFDocumentProperties != null) { return false; }
                else if (this.m_PDFDocumentProperties != null && obj.PDFDocumentProperties == null) { return false; }
                else if(this.m_PDFDocumentProperties != null && obj.PDFDocumentProperties != null)
                {
                    if (!(obj.PDFDocumentProperties.Equals(this.m_PDFDocumentProperties))) { return false; }
                }
                // OcrSetting is checked last. Two settings that differ only here pass every check
                // above and fail only at this step.
                if (this.m_OcrSetting == null && obj.OcrSetting != null) { return false; }
                else if (this.m_OcrSetting != null && obj.OcrSetting == null) { return false; }
                else if(this.m_OcrSetting != null && obj.OcrSetting != null)
                {
                    if (!(obj.OcrSetting.Equals(this.m_OcrSetting))) { return false; }
                }
            }
            else
            {
                return false;
            }
            // Reached only when all twelve fields matched.
            return true;
        }

        #region プロパティ

        /// <summary>
        /// 規定値
        /// </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        
        /// <summary>
        /// 機能制限の変更可否
        /// </summary>
        public string Protect
        {
            get { return this.m_Protect; }
            set { this.m_Protect = value; }
        }
        
        /// <summary>
        /// Replacing this child directly changes what Clone copies and what Equals compares; no
        /// copy is made on set.
        /// </summary>
        public FileTypeSelectionItem FileTypeSelectionItem
        {
            get { return this.m_FileTypeSelectionItem; }
            set { this.m_FileTypeSelectionItem = value; }
        }
        
        /// <summary>
        /// Like every property here, the setter stores the reference as given, so the caller and
        /// this object share the child.
        /// </summary>
        public PageSetting PageSetting
        {
            get { return this.m_PageSetting; }
            set { this.m_PageSetting = value; }
        }

        public PdfEncryption PdfEncryption
        {
            get { return this.m_PdfEncryption; }
            set { this.m_PdfEncryption = value; }
        }

        public Signature Signature
        {
            get { return this.m_Signature; }
            set { this.m_Signature = value; }
        }

        public OutlinePdf OutlinePdf
        {
            get { return this.m_OutlinePdf; }
            set { this.m_OutlinePdf = value; }
        }

        public PdfViewModeSetting PdfViewModeSetting
        {
            get { return this.m_PdfViewModeSetting; }
            set { this.m_PdfViewModeSetting = value; }
        }

        public PdfWebOptimization PdfWebOptimization
        {
            get { return this.m_PdfWebOptimization; }
            set { this.m_PdfWebOptimization = value; }
        }

        public SearchablePDF SearchablePDF
        {
            get { return this.m_SearchablePDF; }
            set { this.m_SearchablePDF = value; }
        }

        public PDFDocumentProperties PDFDocumentProperties
        {
            get { return this.m_PDFDocumentProperties; }
            set { this.m_PDFDocumentProperties = value; }
        }

        /// <summary>
        /// Null here means no OCR setting is attached; Clone and Equals both handle that case.
        /// </summary>
        public OcrSetting OcrSetting
        {
            get { return this.m_OcrSetting; }
            set { this.m_OcrSetting = value; }
        }

        #endregion 
    }
}
