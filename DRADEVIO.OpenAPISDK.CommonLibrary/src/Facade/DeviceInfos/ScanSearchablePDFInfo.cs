/*
 * Bundles the searchable PDF options: an on/off pair, the language flags, the rotation adjustment
 * flags and the document name auto-extraction flags. The constructor creates all four members.
 * Each property only returns its member, so callers update flags in place through the returned
 * object, and no member can be replaced or become null.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、searchable PDF(SearchablePDF)Information
    /// </summary>
    public class ScanSearchablePDFInfo
    {
        /// <summary>
        /// Enable uses the same ScanEnableSupportable type, with ON and OFF, that
        /// ScanPdfEncryptionInfo uses for its own Enable. The rotation and extraction groups use
        /// Enable and Disable instead.
        /// </summary>
        private ScanEnableSupportable m_Enable;
        private ScanLanguageSelectionSupportable m_LanguageSelection;
        private ScanAdjustRotationSupportable m_AdjustRotation;
        private ScanDocumentNameAutoExtractionInfo m_DocumentNameAutoExtraction;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanSearchablePDFInfo()
        {
            m_Enable = new ScanEnableSupportable();
            // Creates a new language object with all thirty-one flags false, owned by this
            // instance alone.
            m_LanguageSelection = new ScanLanguageSelectionSupportable();
            m_AdjustRotation = new ScanAdjustRotationSupportable();
            m_DocumentNameAutoExtraction = new ScanDocumentNameAutoExtractionInfo();
        }

        /// <summary>
        /// Supported Enable field value
        /// </summary>
        public ScanEnableSupportable Enable
        {
            get { return m_Enable; }
        }

        /// <summary>
        /// Supported LanguageSelection field value
        /// </summary>
        public ScanLanguageSelectionSupportable LanguageSelection
        {
            get { return m_LanguageSelection; }
        }

        /// <summary>
        /// Supported AdjustRotation field value
        /// </summary>
        public ScanAdjustRotationSupportable AdjustRotation
        {
            get { return m_AdjustRotation; }
        }

        /// <summary>
        /// Supported DocumentNameAutoExtraction field value
        /// </summary>
        public ScanDocumentNameAutoExtractionInfo DocumentNameAutoExtraction
        {
            get { return m_DocumentNameAutoExtraction; }
        }
    }
}
