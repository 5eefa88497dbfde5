using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、白pageclasses of and each set value were removed pages (BlankPageRemoval)Information
    /// </summary>
    public class ScanBlankPageRemovalSupportable
    {
        /// <summary>
        /// On and off are separate flags, so supporting one does not imply the other.
        /// </summary>
        private bool m_Enable;
        private bool m_Disable;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanBlankPageRemovalSupportable()
        {
            // Both start false until the device capabilities are filled in.
            m_Enable = false;
            m_Disable = false;
        }

        /// <summary>
        /// Supporting on.
        /// </summary>
        public Boolean Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// Supporting off.
        /// </summary>
        public Boolean Disable
        {
            get { return m_Disable; }
            set { m_Disable = value; }
        }
    }
}
