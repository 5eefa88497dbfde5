using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、Encryption LevelSetting level (EncryptionLevel)Information
    /// </summary>
    public class ScanEncryptionLevelSupportable
    {
        /// <summary>
        /// The three encryption levels are independent flags, so any combination can be reported as
        /// supported.
        /// </summary>
        private bool m_LowLevel;
        private bool m_HighLevel1;
        private bool m_HighLevel2;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanEncryptionLevelSupportable()
        {
            // All three start false until the device capabilities are filled in.
            m_LowLevel = false;
            m_HighLevel1 = false;
            m_HighLevel2 = false;
        }


        /// <summary>
        /// Supporting low-level encryption.
        /// </summary>
        public Boolean LowLevel
        {
            get { return m_LowLevel; }
            set { m_LowLevel = value; }
        }

        /// <summary>
        /// Supporting high-level encryption 1.
        /// </summary>
        public Boolean HighLevel1
        {
            get { return m_HighLevel1; }
            set { m_HighLevel1 = value; }
        }

        /// <summary>
        /// Supporting high-level encryption 2.
        /// </summary>
        public Boolean HighLevel2
        {
            get { return m_HighLevel2; }
            set { m_HighLevel2 = value; }
        }
    }
}
