/*
 * Six independent flags mark which change permission levels may be chosen: DoNotAllow, PageInsert,
 * Commenting, PageExtract, FormField and PageLayout. ScanChangePermissionLevel creates one of
 * these for its Selectable property. Each flag is a plain stored boolean, with no checks between
 * the flags or against the setting's Default.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// ScanChangePermissionLevelSelectable
    /// </summary>
    public class ScanChangePermissionLevelSelectable
    {
        /// <summary>
        /// DoNotAllow
        /// </summary>
        private bool m_DoNotAllow ;
        /// <summary>
        /// PageInsert
        /// </summary>
        private bool m_PageInsert;
        /// <summary>
        /// Commenting
        /// </summary>
        private bool m_Commenting;
        /// <summary>
        /// PageExtract
        /// </summary>
        private bool m_PageExtract;
        /// <summary>
        /// FormField
        /// </summary>
        private bool m_FormField;
        /// <summary>
        /// PageLayout
        /// </summary>
        private bool m_PageLayout;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanChangePermissionLevelSelectable()
        {
            // Every level starts selectable, including DoNotAllow, which ScanChangePermissionLevel
            // uses as its starting default.
            m_DoNotAllow = true;
            m_PageInsert  = true;
            m_Commenting  = true;
            m_PageExtract  = true;
            m_FormField  = true;
            m_PageLayout  = true;
        }

        /// <summary>
        /// DoNotAllow
        /// </summary>
        public bool DoNotAllow
        {
            get
            {
                return m_DoNotAllow;
            }
            // Clearing this flag is accepted even while the setting's Default is DoNotAllow,
            // because nothing in these classes links the two values.
            set
            {
                m_DoNotAllow = value;
            }
        }

        /// <summary>
        /// PageInsert
        /// </summary>
        public bool PageInsert
        {
            get
            {
                return m_PageInsert;
            }
            set
            {
                m_PageInsert = value;
            }
        }

        /// <summary>
        /// Commenting
        /// </summary>
        public bool Commenting
        {
            get
            {
                return m_Commenting;
            }
            set
            {
                m_Commenting = value;
            }
        }

        /// <summary>
        /// PageExtract
        /// </summary>
        public bool PageExtract
        {
            get
            {
                return m_PageExtract;
            }
            set
            {
                m_PageExtract = value;
            }
        }

        /// <summary>
        /// FormField
        /// </summary>
        public bool FormField
        {
            get
            {
                return m_FormField;
            }
            set
            {
                m_FormField = value;
            }
        }

        /// <summary>
        /// PageLayout
        /// </summary>
        public bool PageLayout
        {
            get
            {
                return m_PageLayout;
            }
            set
            {
                // Clearing every flag is also accepted, since no property checks that at least one
                // level stays selectable.
                m_PageLayout = value;
            }
        }
    }

}
