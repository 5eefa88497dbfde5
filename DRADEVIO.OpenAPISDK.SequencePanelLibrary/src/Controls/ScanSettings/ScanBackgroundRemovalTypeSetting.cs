using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// ScanBackgroundRemovalTypeSettingControl
    /// </summary>
    public class ScanBackgroundRemovalTypeSetting
    {
        /// <summary>
        /// Default
        /// </summary>
        private ScanBackgroundRemovalTypeListType m_Default;
        /// <summary>
        /// AllowEdit
        /// </summary>
        private bool m_AllowEdit;
        /// <summary>
        /// Visibility
        /// </summary>
        private bool m_Visible;
        /// <summary>
        /// GrayOut
        /// </summary>
        private bool m_GrayOut;
        /// <summary>
        /// ScanBackgroundRemovalTypeSelectable
        /// </summary>
        private ScanBackgroundRemovalTypeSelectable m_Selectable;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanBackgroundRemovalTypeSetting()
        {
            // The option starts hidden, not editable and not grayed out, with BleedRemoval as the default
            // type.
            m_Default = ScanBackgroundRemovalTypeListType.BleedRemoval;
            m_AllowEdit = false;
            m_Visible = false;
            m_GrayOut = false;
            // Every choice starts selectable until the caller turns one off.
            m_Selectable = new ScanBackgroundRemovalTypeSelectable();
        }

        /// <summary>
        /// Default
        /// </summary>
        public ScanBackgroundRemovalTypeListType Default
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
        /// Allow edit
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
        /// Visibility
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
        /// Gray out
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
        /// ScanBackgroundRemovalTypeSelectable
        /// </summary>
        public ScanBackgroundRemovalTypeSelectable Selectable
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
