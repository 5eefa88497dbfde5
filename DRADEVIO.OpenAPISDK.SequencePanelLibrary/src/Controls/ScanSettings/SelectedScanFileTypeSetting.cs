/*
 * Gathers the currently chosen file settings: the file type, a plain PdfEncryption switch, and
 * nine nested Selected objects. These cover page handling, encryption details, signature, Outline
 * PDF, view mode, web optimization, searchable PDF, document properties and OCR. The constructor
 * creates every nested object, so on a new instance each is non-null and starts at its own
 * defaults, for example PageBatch with a separation number of 1, and English with TextPriority for
 * OCR. Each getter hands out the stored reference, so changes made through it alter this object;
 * setters replace references without copying or null checks.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// 現在選択されている全てのスキャン設定/ファイル設定の、ファイル種類、を管理するクラスです。
    /// </summary>
    [Serializable()]
    public class SelectedScanFileTypeSetting
    {
        private ScanFileType m_Type;
        private SelectedScanPageSetting m_PageSetting;
        private bool m_PdfEncryption;
        private SelectedScanPdfEncryptionSetting m_ScanPdfEncryption;
        private SelectedScanSignatureSetting m_Signature;
        private SelectedScanOutlinePdfSetting m_OutlinePdf;
        private SelectedScanPdfViewModeSetting m_PdfViewMode;
        private SelectedScanPdfWebOptimizationSetting m_PdfWebOptimization;
        private SelectedScanSearchablePDFSetting m_SearchablePDF;
        private SelectedScanPDFDocumentPropertiesSetting m_PDFDocumentProperties;
        private SelectedScanOcrSetting m_Ocr;

        /// <summary>
        /// SelectedScanFileTypeSetting Constructor
        /// </summary>
        public SelectedScanFileTypeSetting()
        {
            // Pdf is the starting file type. The PDF-related nested objects exist whatever Value
            // holds, since nothing here creates or drops them when the type changes.
            this.m_Type = ScanFileType.Pdf;
            this.m_PageSetting = new SelectedScanPageSetting();
            // PdfEncryption is a separate bool beside ScanPdfEncryption. The flag starts false
            // while the detail object is still created, and neither is updated when the other
            // changes.
            this.m_PdfEncryption = false;
            this.m_ScanPdfEncryption = new SelectedScanPdfEncryptionSetting();
            this.m_Signature = new SelectedScanSignatureSetting();
            this.m_OutlinePdf = new SelectedScanOutlinePdfSetting();
            this.m_PdfViewMode = new SelectedScanPdfViewModeSetting();
            this.m_PdfWebOptimization = new SelectedScanPdfWebOptimizationSetting();
            this.m_SearchablePDF = new SelectedScanSearchablePDFSetting();
            this.m_PDFDocumentProperties = new SelectedScanPDFDocumentPropertiesSetting();
            this.m_Ocr = new SelectedScanOcrSetting();
        }

        /// <summary>
        /// 設定値:ファイル種類を取得または設定します。
        /// </summary>
        public ScanFileType Value
        {
            get { return m_Type; }
            // Any ScanFileType is accepted here, without the Undefined guard used by ScanOcr and
            // ScanPageSetting.
            set { m_Type = value; }
        }

        /// <summary>
        /// 【ファイル設定】ページ管理を取得または設定します。
        /// </summary>
        public SelectedScanPageSetting PageSetting
        {
            get { return m_PageSetting; }
            set { m_PageSetting = value; }
        }

        /// <summary>
        /// ＰＤＦ暗号化設定を行うかどうかを取得または設定します。
        /// </summary>
        public bool PdfEncryption
        {
            get { return m_PdfEncryption; }
            set { m_PdfEncryption = value; }
        }

        /// <summary>
        /// PDF暗号化設定を取得または設定します。
        /// </summary>
        public SelectedScanPdfEncryptionSetting ScanPdfEncryption
        {
            get { return m_ScanPdfEncryption; }
            set { m_ScanPdfEncryption = value; }
        }

        /// <summary>
        /// ＰＤＦ共有／デジタル署名設定を取得または設定します。
        /// </summary>
        public SelectedScanSignatureSetting Signature
        {
            get { return m_Signature; }
            set { m_Signature = value; }
        }

        /// <summary>
        /// 「Outline PDF」設定を取得または設定します。
        /// </summary>
        public SelectedScanOutlinePdfSetting OutlinePdf
        {
            get { return m_OutlinePdf; }
            set { m_OutlinePdf = value; }
        }

        /// <summary>
        /// ＰＤＦ表示設定/［レイアウト］を取得または設定します。
        ///  </summary>
        public SelectedScanPdfViewModeSetting PdfViewMode
        {
            get { return m_PdfViewMode; }
            set { m_PdfViewMode = value; }
        }

        /// <summary>
        /// PDF高速 Web表示を利用するかどうかを取得または設定します。
        /// </summary>
        public SelectedScanPdfWebOptimizationSetting PdfWebOptimization
        {
            get { return m_PdfWebOptimization; }
            set { m_PdfWebOptimization = value; }
        }

        /// <summary>
        /// 検索可能なPDFを取得または設定します。
        /// </summary>
        public SelectedScanSearchablePDFSetting SearchablePDF
        {
            get { return m_SearchablePDF; }
            set { m_SearchablePDF = value; }
        }

        /// <summary>
        /// PDFドキュメントプロパティを取得または設定します。
        /// </summary>
        public SelectedScanPDFDocumentPropertiesSetting PDFDocumentProperties
        {
            get { return m_PDFDocumentProperties; }
            set { m_PDFDocumentProperties = value; }
        }

        /// <summary>
        /// 【ファイル設定】/「OCR」設定を取得または設定します。
        /// </summary>
        public SelectedScanOcrSetting Ocr
        {
            get { return m_Ocr; }
            // Ocr is the chosen-value counterpart of ScanOcr: it holds the selected language,
            // rotation and output method, whereas ScanOcr adds display flags and selectable lists.
            set { m_Ocr = value; }
        }
    }
}
