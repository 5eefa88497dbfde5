namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The setting informatino control of "OrientalDirection" 
    /// on Scan Pdf Settings screen of SequencePanelLayout.
    /// </summary>
    public class ScanOriginalDirectionSetting
    {
        /// <summary>
        /// Indiciates the default value of this setting.
        /// </summary>
        private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanOriginalDirectionType m_Default;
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
        /// Instance of "ScanOriginalDirectionSelectable" class.
        /// </summary>
        private ScanOriginalDirectionSelectable m_Selectable;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ScanOriginalDirectionSetting()
        {
            // The default direction is TOP, and this setter, unlike most, does not refuse UNDEF.
            m_Default = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanOriginalDirectionType.Top;
            m_AllowEdit = false;
            m_Visible = false;
            m_GrayOut = false;
            m_Selectable = new ScanOriginalDirectionSelectable();
        }

        /// <summary>
        /// Gets or sets "Default" as the default value of this setting on SequencePanelLayout.
        /// </summary>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanOriginalDirectionType Default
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
        /// <summary>
        /// Gets or sets "Selectable" which contains items that this setting can accept.
        /// </summary>
        public ScanOriginalDirectionSelectable Selectable
        {
            get
            {
                return m_Selectable;
            }
            set
            {
                m_Selectable = value;
            }
        }
    }
}
