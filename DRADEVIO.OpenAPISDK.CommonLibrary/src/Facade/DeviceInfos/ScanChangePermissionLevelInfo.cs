using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、Change Permissionsetting level (ChangePermissionLevel)show in Information
    /// </summary>
    public class ScanChangePermissionLevelInfo
    {
        /// <summary>
        /// DoNotAllow is stored as one more flag beside the permission levels. Nothing here stops
        /// it being true together with the others.
        /// </summary>
        private bool m_DoNotAllow;
        private bool m_InsertPage;
        private bool m_Commenting;
        private bool m_ExtractPage;
        private bool m_FormField;
        private bool m_PageLayout;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanChangePermissionLevelInfo()
        {
            // All six start false, so no change-permission level is reported as supported by
            // default.
            m_DoNotAllow = false;
            m_InsertPage = false;
            m_Commenting = false;
            m_ExtractPage = false;
            m_FormField = false;
            m_PageLayout = false;
        }


        /// <summary>
        /// Not allowed.
        /// </summary>
        public Boolean DoNotAllow
        {
            get { return m_DoNotAllow; }
            set { m_DoNotAllow = value; }
        }

        /// <summary>
        /// Supported insert page.
        /// </summary>
        public Boolean InsertPage
        {
            get { return m_InsertPage; }
            set { m_InsertPage = value; }
        }

        /// <summary>
        /// Supported commenting.
        /// </summary>
        public Boolean Commenting
        {
            get { return m_Commenting; }
            set { m_Commenting = value; }
        }

        /// <summary>
        /// Supported extract page.
        /// </summary>
        public Boolean ExtractPage
        {
            get { return m_ExtractPage; }
            set { m_ExtractPage = value; }
        }

        /// <summary>
        /// Supported form field.
        /// </summary>
        public Boolean FormField
        {
            get { return m_FormField; }
            set { m_FormField = value; }
        }

        /// <summary>
        /// Supported page layout.
        /// </summary>
        public Boolean PageLayout
        {
            get { return m_PageLayout; }
            set { m_PageLayout = value; }
        }
    }
}
