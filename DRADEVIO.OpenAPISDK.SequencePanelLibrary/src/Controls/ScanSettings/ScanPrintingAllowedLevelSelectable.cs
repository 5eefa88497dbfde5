namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Instance contains boolean values indicating if setting value is able to be selected.
    /// </summary>
    public class ScanPrintingAllowedLevelSelectable
    {
        /// <summary>
        /// Indicates if the setting value is able to be selected.
        /// </summary>
        private bool m_Allow;
        /// <summary>
        /// Indicates if the setting value is able to be selected.
        /// </summary>
        private bool m_DoNotAllow;
        /// <summary>
        /// Indicates if the setting value is able to be selected.
        /// </summary>
        private bool m_LowResolution;


        /// <summary>
        /// Default constructor.
        /// </summary>
        public ScanPrintingAllowedLevelSelectable()
        {
            // All three printing levels start as selectable; a caller must clear the ones the
            // panel should not offer.
            m_Allow = true;
            m_DoNotAllow = true;
            m_LowResolution = true;
        }
        /// <summary>
        /// Gets or sets "Allow" judgement if the setting value is able to be selected.
        /// </summary>
        public bool Allow
        {
            get
            {
                return m_Allow;
            }
            set
            {
                m_Allow = value;
            }
        }
        /// <summary>
        /// Gets or sets "DoNotAllow" judgement if the setting value is able to be selected.
        /// </summary>
        public bool DoNotAllow
        {
            get
            {
                return m_DoNotAllow;
            }
            set
            {
                m_DoNotAllow = value;
            }
        }
        /// <summary>
        /// Gets or sets "LowResolution" judgement if the setting value is able to be selected.
        /// </summary>
        public bool LowResolution
        {
            get
            {
                return m_LowResolution;
            }
            set
            {
                m_LowResolution = value;
            }
        }
    }
}
