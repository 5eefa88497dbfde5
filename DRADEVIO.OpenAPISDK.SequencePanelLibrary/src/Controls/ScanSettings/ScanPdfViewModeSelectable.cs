namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Instance contains boolean values indicating if setting value is able to be selected.
    /// </summary>
    public class ScanPdfViewModeSelectable
    {
        /// <summary>
        /// Indicates if the setting value is able to be selected.
        /// </summary>
        private bool m_PdfOrA_1a;
        /// <summary>
        /// Indicates if the setting value is able to be selected.
        /// </summary>
        private bool m_PDFOrA_1b;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ScanPdfViewModeSelectable()
        {
            // Both choices start as selectable, unlike the resolution and file type flags, which
            // start as not selectable.
            m_PdfOrA_1a = true;
            m_PDFOrA_1b = true;
        }

        /// <summary>
        /// Gets or sets "PdfOrA_1a" judgement if the setting value is able to be selected.
        /// </summary>
        public bool PdfOrA_1a
        {
            get
            {
                return m_PdfOrA_1a;
            }
            set
            {
                m_PdfOrA_1a = value;
            }
        }
        /// <summary>
        /// Gets or sets "PDFOrA_1b" judgement if the setting value is able to be selected.
        /// </summary>
        public bool PDFOrA_1b
        {
            get
            {
                return m_PDFOrA_1b;
            }
            set
            {
                m_PDFOrA_1b = value;
            }
        }
    }
}
