namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The selecting value information of "PdfViewMode".
    /// </summary>
    public class SelectedScanPdfViewModeSetting
    {
        /// <summary>
        /// Indicates the judgement of "Setting Value" of this setting.
        /// </summary>
        /// <remarks>
        /// "true" if the corresponding instance set the value to "Value" property.
        /// </remarks>
        private bool m_Value;
        /// <summary>
        /// Indicates selected "PdfViewMode".
        /// </summary>
        private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPdfViewModeType m_ViewMode;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SelectedScanPdfViewModeSetting()
        {
            // Value starts true and ViewMode starts at ALL, matching the defaults in
            // ScanPdfViewMode.
            m_Value = true;
            m_ViewMode = OpenAPISDK.CommonLibrary.Facade.ScanPdfViewModeType.PdfOrA_1a;
        }
        /// <summary>
        /// Gets or sets "Value" judgement if this instance set the value to "Value" property.
        /// </summary>
        public bool Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        /// <summary>
        /// Gets or sets "PdfViewMode".
        /// </summary>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPdfViewModeType ViewMode
        {
            get
            {
                return m_ViewMode;
            }
            // No UNDEF check is made here, unlike ScanPdfViewMode.PdfViewMode, so this property
            // stores any enum value.
            set
            {
                m_ViewMode = value;
            }
        }
    }
}
