using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The information of "FileTypeSelectable" contains items that this setting can accept.
    /// </summary>
    public class ScanFileTypeSelectable
    {
        /// <summary>
        /// Indicates if this setting can accept setting value.
        /// </summary>
        private bool m_Pdf;
        /// <summary>
        /// Indicates if this setting can accept setting value.
        /// </summary>
        private bool m_CompactPdf;
        /// <summary>
        /// Indicates if this setting can accept setting value.
        /// </summary>
        private bool m_Jpeg;
        /// <summary>
        /// Indicates if this setting can accept setting value.
        /// </summary>
        private bool m_Tiff;
        /// <summary>
        /// Indicates if this setting can accept setting value.
        /// </summary>
        private bool m_Pptx;
        /// <summary>
        /// Indicates if this setting can accept setting value.
        /// </summary>
        private bool m_Docx;
        /// <summary>
        /// Indicates if this setting can accept setting value.
        /// </summary>
        private bool m_Xlsx;
        /// <summary>
        /// Indicates if this setting can accept setting value.
        /// </summary>
        private bool m_Xps;
        /// <summary>
        /// Indicates if this setting can accept setting value.
        /// </summary>
        private bool m_CompactXps;
        /// <summary>
        /// Indicates if this setting can accept setting value.
        /// </summary>
        private bool m_Undefined;


        /// <summary>
        /// Default constructor.
        /// </summary>
        public ScanFileTypeSelectable()
        {
            // Every file type starts as not selectable; ScanFileTypeSetting.Default turns on the
            // flag for the value it is given.
            m_Pdf = false;
            m_CompactPdf = false;
            m_Jpeg = false;
            m_Tiff = false;
            m_Pptx = false;
            m_Docx = false;
            m_Xlsx = false;
            m_Xps = false;
            m_CompactXps = false;
            // No case in ScanFileTypeSetting.Default sets Undefined, so only a caller can set it.
            m_Undefined = false;
        }
        /// <summary>
        /// Gets or sets "Pdf" judgement if this setting can accept setting value.
        /// </summary>
        public bool Pdf
        {
            get
            {
                return m_Pdf;
            }
            set
            {
                m_Pdf = value;
            }
        }
        /// <summary>
        /// Gets or sets "Compact Pdf" judgement if this setting can accept setting value.
        /// </summary>
        public bool CompactPdf
        {
            get
            {
                return m_CompactPdf;
            }
            set
            {
                m_CompactPdf = value;
            }
        }
        /// <summary>
        /// Gets or sets "Jpeg" judgement if this setting can accept setting value.
        /// </summary>
        public bool Jpeg
        {
            get
            {
                return m_Jpeg;
            }
            set
            {
                m_Jpeg = value;
            }
        }
        /// <summary>
        /// Gets or sets "Tiff" judgement if this setting can accept setting value.
        /// </summary>
        public bool Tiff
        {
            get
            {
                return m_Tiff;
            }
            set
            {
                m_Tiff = value;
            }
        }
        /// <summary>
        /// Gets or sets "PPTX" judgement if this setting can accept setting value.
        /// </summary>
        public bool PPTX
        {
            get
            {
                return m_Pptx;
            }
            set
            {
                m_Pptx = value;
            }
        }
        /// <summary>
        /// Gets or sets "Docx" judgement if this setting can accept setting value.
        /// </summary>
        public bool Docx
        {
            get
            {
                return m_Docx;
            }
            set
            {
                m_Docx = value;
            }
        }
        /// <summary>
        /// Gets or sets "Xlsx" judgement if this setting can accept setting value.
        /// </summary>
        public bool Xlsx
        {
            get
            {
                return m_Xlsx;
            }
            set
            {
                m_Xlsx = value;
            }
        }
        /// <summary>
        /// Gets or sets "XPS" judgement if this setting can accept setting value.
        /// </summary>
        public bool Xps
        {
            get
            {
                return m_Xps;
            }
            set
            {
                m_Xps = value;
            }
        }
        /// <summary>
        /// Gets or sets "CompactXps" judgement if this setting can accept setting value.
        /// </summary>
        public bool CompactXps
        {
            get
            {
                return m_CompactXps;
            }
            set
            {
                m_CompactXps = value;
            }
        }
        /// <summary>
        /// Gets or sets "Undefined" judgement if this setting can accept setting value.
        /// </summary>
        public bool Undefined
        {
            get
            {
                return m_Undefined;
            }
            set
            {
                m_Undefined = value;
            }
        }
    }

    /// <summary>
    /// The setting confoll information of "Filetype"
    /// on Scan Pdf Settings screen of SequencePanelLayout.
    /// </summary>
    public class ScanFileTypeSetting
    {
        /// <summary>
        /// "true" if this setting can be edited.
        /// </summary>
        private bool m_AllowEdit;
        /// <summary>
        /// "true" if this setting should be visible.
        /// </summary>
        private bool m_Visible;
        /// <summary>
        /// Indiciates the default value of this setting.
        /// </summary>
        private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanFileType m_Default;
        /// <summary>
        /// Instance of "ScanFileTypeSelectable" class.
        /// </summary>
        private ScanFileTypeSelectable m_Selectable;
        /// <summary>
        /// Instance of "ScanPageSetting" class.
        /// </summary>
        private ScanPageSetting m_PageSetting;
        /// <summary>
        /// "PDFEncryption" option.
        /// </summary>
        private bool m_PdfEncryption;
        /// <summary>
        /// "true" if this setting should be grayout.
        /// </summary>
        private bool m_GrayOut;
        /// <summary>
        /// Instance of "ScanPdfEncryption" class.
        /// </summary>
        private ScanPdfEncryption m_ScanPdfEncryption;
        /// <summary>
        /// Instance of "ScanSignature" class.
        /// </summary>
        private ScanSignature m_Signature;
        /// <summary>
        /// Instance of "ScanOutlinePdf" class.
        /// </summary>
        private ScanOutlinePdf m_OutlinePdf;
        /// <summary>
        /// Instance of "ScanPdfViewMode" class.
        /// </summary>
        private ScanPdfViewMode m_PdfViewMode;
        /// <summary>
        /// Instance of "ScanPdfWebOptimization" class.
        /// </summary>
        private ScanPdfWebOptimization m_PdfWebOptimization;
        /// <summary>
        /// Instance of "ScanSearchablePDF" class.
        /// </summary>
        private ScanSearchablePDF m_SearchablePDF;
        /// <summary>
        /// Instance of "ScanPDFDocumentProperties" class.
        /// </summary>
        private ScanPDFDocumentProperties m_PDFDocumentProperties;
        /// <summary>
        /// Instance of "ScanOcr" class.
        /// </summary>
        private ScanOcr m_Ocr;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ScanFileTypeSetting()
        {
            // The file type starts hidden and not editable, with PDF as the default and encryption
            // off.
            m_AllowEdit = false;
            m_Visible = false;
            m_Default = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanFileType.Pdf;
            // This selectable object is created before any Default setter call, so the switch
            // there always has an object to write to unless Selectable is set to null.
            m_Selectable = new ScanFileTypeSelectable();
            m_PageSetting = new ScanPageSetting();
            m_PdfEncryption = false;
            m_GrayOut = false;
            // Every PDF child setting is created here, so none of them is null on a fresh
            // instance.
            m_ScanPdfEncryption = new ScanPdfEncryption();
            m_Signature = new ScanSignature();
            m_OutlinePdf = new ScanOutlinePdf();
            m_PdfViewMode = new ScanPdfViewMode();
            m_PdfWebOptimization = new ScanPdfWebOptimization();
            m_SearchablePDF = new ScanSearchablePDF();
            m_PDFDocumentProperties = new ScanPDFDocumentProperties();
            m_Ocr = new ScanOcr();
        }

        /// <summary>
        /// Gets or sets "AllowEdit" of this setting.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return m_AllowEdit;
            }
            set
            {
                m_AllowEdit = value;
            }
        }
        /// <summary>
        /// Gets or sets "Visible" of this setting.
        /// </summary>
        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                m_Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets "Default" as the default value of this setting on SequencePanelLayout.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// The value you tried to set 'value' has an undefined enum value.
        /// Undefined enum value can be gotten by getter as the return value of this setting item during the case that an MFPs' API version is more advanced than this SDK has.
        /// </exception>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanFileType Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                // Setting a default also marks the matching file type as selectable; other flags
                // keep their values.
                switch (value)
                {   // Unsupporting getter exterface
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanFileType.Undefined:
                        // UNDEF throws before the field is written, so the old default stays.
                        throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                    // Selecting
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanFileType.Pdf:
                        m_Selectable.Pdf = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanFileType.CompactPdf:
                        m_Selectable.CompactPdf = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanFileType.Jpeg:
                        m_Selectable.Jpeg = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanFileType.Tiff:
                        m_Selectable.Tiff = true;
                        break;
                    // Selecting
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanFileType.PPTX:
                        m_Selectable.PPTX = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanFileType.Docx:
                        m_Selectable.Docx = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanFileType.Xlsx:
                        m_Selectable.Xlsx = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanFileType.XPS:
                        m_Selectable.Xps = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanFileType.CompactXPS:
                        m_Selectable.CompactXps = true;
                        break;
                }
                // Values with no case are stored without changing any flag.
                m_Default = value;
            }
        }
        /// <summary>
        /// Gets or sets "Selectable" which contains items that this setting can accept.
        /// </summary>
        public ScanFileTypeSelectable Selectable
        {
            get
            {
                return m_Selectable;
            }
            // Replacing Selectable drops flags the Default setter set on the old object.
            set
            {
                m_Selectable = value;
            }
        }
        /// <summary>
        /// Gets or sets "PageSetting" as the 3rd level item(root item of tree of settings) 
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public ScanPageSetting PageSetting
        {
            get
            {
                return m_PageSetting;
            }
            set
            {
                m_PageSetting = value;
            }
        }
        /// <summary>
        /// Gets or sets "PdfEncryption" option.
        /// </summary>
        public bool PdfEncryption
        {
            get
            {
                return m_PdfEncryption;
            }
            // This flag is independent of the ScanPdfEncryption object; changing one does not
            // change the other.
            set
            {
                m_PdfEncryption = value;
            }
        }
        /// <summary>
        /// Gets or sets "GrayOut" of this setting.
        /// </summary>
        public bool GrayOut
        {
            get
            {
                return m_GrayOut;
            }
            set
            {
                m_GrayOut = value;
            }
        }
        /// <summary>
        /// Gets or sets "ScanPdfEncryption" as the 2nd level items(root items of tree of settings) 
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public ScanPdfEncryption ScanPdfEncryption
        {
            get
            {
                return m_ScanPdfEncryption;
            }
            set
            {
                m_ScanPdfEncryption = value;
            }
        }
        /// <summary>
        /// Gets or sets "Signature" as the 2nd level items(root items of tree of settings) 
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public ScanSignature Signature
        {
            get
            {
                return m_Signature;
            }
            set
            {
                m_Signature = value;
            }
        }
        /// <summary>
        /// Gets or sets "OutlinePdf" as the 2nd level items(root items of tree of settings) 
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public ScanOutlinePdf OutlinePdf
        {
            get
            {
                return m_OutlinePdf;
            }
            set
            {
                m_OutlinePdf = value;
            }
        }
        /// <summary>
        /// Gets or sets "PdfViewMode" as the 2nd level items(root items of tree of settings) 
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public ScanPdfViewMode PdfViewMode
        {
            get
            {
                return m_PdfViewMode;
            }
            set
            {
                m_PdfViewMode = value;
            }
        }
        /// <summary>
        /// Gets or sets "PdfWebOptimization" as the 2nd level items(root items of tree of settings) 
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public ScanPdfWebOptimization PdfWebOptimization
        {
            get
            {
                return m_PdfWebOptimization;
            }
            set
            {
                m_PdfWebOptimization = value;
            }
        }
        /// <summary>
        /// Gets or sets "SearchablePDF" as the 2nd level items(root items of tree of settings) 
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public ScanSearchablePDF SearchablePDF
        {
            get
            {
                return m_SearchablePDF;
            }
            set
            {
                m_SearchablePDF = value;
            }
        }
        /// <summary>
        /// Gets or sets "ScanPDFDocumentProperties" as the 2nd level items(root items of tree of settings) 
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public ScanPDFDocumentProperties PDFDocumentProperties
        {
            get
            {
                return m_PDFDocumentProperties;
            }
            set
            {
                m_PDFDocumentProperties = value;
            }
        }
        /// <summary>
        /// Gets or sets "ScanOcr" as the 2nd level items(root items of tree of settings) 
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public ScanOcr Ocr
        {
            get
            {
                return m_Ocr;
            }
            set
            {
                m_Ocr = value;
            }
        }
    }
}
