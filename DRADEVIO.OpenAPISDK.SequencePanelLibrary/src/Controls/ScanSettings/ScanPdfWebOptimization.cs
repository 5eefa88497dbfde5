namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The inforamtion of "PdfWebOptimization".
    /// </summary>
    public class ScanPdfWebOptimization
    {
        /// <summary>
        /// Indicates if this setting accepts "Default" setting value.
        /// </summary>
        private bool m_Default;
        /// <summary>
        /// "true" if this setting can be edited.
        /// </summary>
        private bool m_AllowEdit;
        /// <summary>
        /// "true" if this setting should be visible.
        /// </summary>
        private bool m_Visible;
        /// <summary>
        /// "true" if this setting should be grayout.
        /// </summary>
        private bool m_GrayOut;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ScanPdfWebOptimization()
        {
            // Default starts true while the item starts hidden, not editable and not greyed out.
            m_Default = true;
            m_AllowEdit = false;
            m_Visible = false;
            m_GrayOut = false;
        }

        /// <summary>
        /// Gets or sets "Default" judgement if it accepts "Default" setting value.
        /// </summary>
        public bool Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                m_Default = value;
            }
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
    }
}
