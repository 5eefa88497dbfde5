/*
 * Records, as nine separate boolean flags, which output file formats the scan function supports.
 * The constructor clears all nine, and each property reads or writes its own field directly. Any
 * combination, including none or all, can be represented, and no flag influences another.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 読み取り機能でサポートされるファイルタイプの情報オブジェクト
    /// </summary>
    public class ScanFileTypeSupportable
    {
        /// <summary>PDF</summary>
        private bool m_Pdf;
        /// <summary>Compact PDF</summary>
        private bool m_CompactPdf;
        /// <summary>JPEG</summary>
        private bool m_Jpeg;
        /// <summary>TIFF</summary>
        private bool m_Tiff;
        /// <summary>PPTX</summary>
        private bool m_Pptx;
        /// <summary>DOCX</summary>
        private bool m_Docx;
        /// <summary>XLSX</summary>
        private bool m_Xlsx;
        /// <summary>XPS</summary>
        private bool m_XPS;
        /// <summary>Compact XPS</summary>
        private bool m_CompactXPS;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanFileTypeSupportable()
        {
            // All nine flags start false, so a new instance advertises no format until each
            // supported one is set explicitly.
            m_Pdf = false;
            m_CompactPdf = false;
            m_Jpeg = false;
            m_Tiff = false;
            m_Pptx = false;
            m_Docx = false;
            m_Xlsx = false;
            m_XPS = false;
            m_CompactXPS = false;
        }

        /// <summary>
        /// PDFのプロパティ
        /// </summary>
        public bool Pdf
        {
            get { return m_Pdf; }
            set { m_Pdf = value; }
        }

        /// <summary>
        /// Compact PDFのプロパティ
        /// </summary>
        public bool CompactPdf
        {
            // CompactPdf is its own field, not a variant of Pdf: setting it true leaves Pdf
            // unchanged, so a format list built from these flags must test each one.
            get { return m_CompactPdf; }
            set { m_CompactPdf = value; }
        }

        /// <summary>
        /// JPEGのプロパティ
        /// </summary>
        public bool Jpeg
        {
            get { return m_Jpeg; }
            set { m_Jpeg = value; }
        }

        /// <summary>
        /// TIFFのプロパティ
        /// </summary>
        public bool Tiff
        {
            get { return m_Tiff; }
            set { m_Tiff = value; }
        }

        /// <summary>
        /// PPTXのプロパティ
        /// </summary>
        public bool PPTX
        {
            // The property is spelled PPTX while its field is m_Pptx; any lookup or mapping by
            // property name must use the upper-case spelling.
            get { return m_Pptx; }
            set { m_Pptx = value; }
        }

        /// <summary>
        /// DOCXのプロパティ
        /// </summary>
        public bool Docx
        {
            get { return m_Docx; }
            set { m_Docx = value; }
        }

        /// <summary>
        /// XLSXのプロパティ
        /// </summary>
        public bool Xlsx
        {
            get { return m_Xlsx; }
            set { m_Xlsx = value; }
        }

        /// <summary>
        /// XPSのプロパティ
        /// </summary>
        public bool XPS
        {
            get { return m_XPS; }
            set { m_XPS = value; }
        }

        /// <summary>
        /// Compact XPSのプロパティ
        /// </summary>
        public bool CompactXPS
        {
            // Like CompactPdf, CompactXPS is independent of XPS, and the two can differ in either
            // direction.
            get { return m_CompactXPS; }
            set { m_CompactXPS = value; }
        }
    }
}
