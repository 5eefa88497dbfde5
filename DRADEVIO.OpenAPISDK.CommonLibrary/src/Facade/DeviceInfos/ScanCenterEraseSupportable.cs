using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、Erase center(CenterErase)Information
    /// </summary>
    public class ScanCenterEraseSupportable
    {
        /// <summary>
        /// Enable and Disable are separate flags, so a device may report on, off, both or neither
        /// as supported.
        /// </summary>
        private bool m_Enable;
        private bool m_Disable;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanCenterEraseSupportable()
        {
            // Both start false, meaning neither state is reported as supported by default.
            m_Enable = false;
            m_Disable = false;
        }

        /// <summary>
        /// It's OK if X is supported on.
        /// </summary>
        public Boolean Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// It's OK if X is supported off.
        /// </summary>
        public Boolean Disable
        {
            get { return m_Disable; }
            set { m_Disable = value; }
        }
    }
}
