/*
 * Holds the blank page removal option's display and default state: the AllowEdit, Visible and
 * GrayOut flags plus Enable. A new instance has Enable true while the option is hidden, not
 * editable and not grayed out. All four properties store and return their values with no checks,
 * so any combination, such as GrayOut true with Visible false, is accepted.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// ScanBlankPageRemovalSettingControl
    /// </summary>
    public class ScanBlankPageRemovalSetting
    {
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
        /// Enable
        /// </summary>
        private bool m_Enable;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanBlankPageRemovalSetting()
        {
            // Enable starts true, which matches SelectedScanBlankPageRemovalSetting, whose Value
            // also starts true.
            m_Enable = true;
            m_AllowEdit = false;
            m_Visible = false;
            m_GrayOut = false;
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
        /// Enable
        /// </summary>
        public bool Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }
    }
}
