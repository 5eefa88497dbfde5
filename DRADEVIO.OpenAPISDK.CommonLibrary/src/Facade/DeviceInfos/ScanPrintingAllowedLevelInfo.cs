using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、Printing Allowed setting level (PrintingAllowedLevel)Information
    /// </summary>
    public class ScanPrintingAllowedLevelInfo
    {
        /// <summary>
        /// The three printing levels are independent flags; Allow does not imply
        /// AllowLowResolution, nor the reverse.
        /// </summary>
        private bool m_DoNotAllow;
        private bool m_AllowLowResolution;
        private bool m_Allow;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanPrintingAllowedLevelInfo()
        {
            // All three start false, so no printing level is reported as supported by default.
            m_DoNotAllow = false;
            m_AllowLowResolution = false;
            m_Allow = false;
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
        /// Allow low resolution.
        /// </summary>
        public Boolean AllowLowResolution
        {
            get { return m_AllowLowResolution; }
            set { m_AllowLowResolution = value; }
        }

        /// <summary>
        /// Supported allowed.
        /// </summary>
        public Boolean Allow
        {
            get { return m_Allow; }
            set { m_Allow = value; }
        }
    }
}
