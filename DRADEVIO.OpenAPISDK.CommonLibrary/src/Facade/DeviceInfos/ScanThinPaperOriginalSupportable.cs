using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、Thin Paper Originalclass of the original(ThinPaperOriginal)and each set value of Information
    /// </summary>
    public class ScanThinPaperOriginalSupportable
    {
        /// <summary>
        /// On and off are separate flags, so a device may report either one, both or neither.
        /// </summary>
        private bool m_Enable;
        private bool m_Disable;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanThinPaperOriginalSupportable()
        {
            // Both start false, so nothing is reported as supported until the flags are set.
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
