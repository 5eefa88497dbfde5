namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// ScanningSettedvalue_Therespect hook_Regarding application for a Scanningsettingsispecific、PDF窓view(PdfViewModeSetting)
    /// Class showing existence or nonexistence of the respect possibility of the Information and each set value of datum
    /// </summary>
    public class ScanPdfViewModeSettingInfo
    {

        /// <summary>
        /// Both members are created in the constructor and have no setters, so Enable and PdfView
        /// are never null.
        /// </summary>
        private ScanEnableSupportable m_Enable;
        private ScanPdfViewModeSupportable m_PdfView;

        /// <summary>
        /// Initializer
        /// </summary>
        public ScanPdfViewModeSettingInfo()
        {
            // On and off start as false, so neither state of the PDF/A setting is reported as
            // supported by default.
            m_Enable = new ScanEnableSupportable();
            m_PdfView = new ScanPdfViewModeSupportable();

        }

        /// <summary>
        /// Supported Enable field value
        /// </summary>
        public ScanEnableSupportable Enable
        {
            get { return m_Enable; }
        }

        /// <summary>
        /// Supported PdfView field value
        /// </summary>
        public ScanPdfViewModeSupportable PdfView
        {
            get { return m_PdfView; }
        }

    }
}
