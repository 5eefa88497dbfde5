namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The inforamtion of "BackgroundRemoval".
    /// </summary>
    public class ScanBackgroundRemovalSetting
    {
        /// <summary>
        /// Indiciates the default value of this setting.
        /// </summary>
        private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanBackgroundRemovalType m_Default;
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
        /// Indicates the default value of this setting.
        /// </summary>
        private int m_ManaulLevel;
        /// <summary>
        /// The selecting value information of "BackgroundRemovalType".
        /// </summary>
        private ScanBackgroundRemovalTypeSetting m_BackgroundRemovalType;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ScanBackgroundRemovalSetting()
        {
            // The default removal type is Auto and the manual level starts at 7.
            m_Default = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanBackgroundRemovalType.Auto;
            // The level is a plain int with no range check in the setter, so any value, negative
            // or zero, is kept as given.
            m_ManaulLevel = 7;
            m_AllowEdit = false;
            m_Visible = false;
            m_GrayOut = false;
            m_BackgroundRemovalType = new ScanBackgroundRemovalTypeSetting();
        }

        /// <summary>
        /// Gets or sets "Default" as the default value of this setting on SequencePanelLayout.
        /// </summary>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanBackgroundRemovalType Default
        {
            get
            {
                return m_Default;
            }
            // Unlike most defaults in these settings, this setter has no UNDEF check and stores
            // any value.
            set
            {
                m_Default = value;
            }
        }
        /// <summary>
        /// Gets or sets "ManaulLevel" as the default value of this setting on SequencePanelLayout.
        /// </summary>
        public int ManaulLevel
        {
            get
            {
                return m_ManaulLevel;
            }
            set
            {
                m_ManaulLevel = value;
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
        /// Gets or sets "BackgroundRemovalType" which contains data as the selecting value information.
        /// </summary>
        public ScanBackgroundRemovalTypeSetting BackgroundRemovalType
        {
            get
            {
                return m_BackgroundRemovalType;
            }
            set
            {
                m_BackgroundRemovalType = value;
            }
        }
    }
}
