/*
 * Records whether the DoNotAllow and Allow choices for content extraction are available.
 * ScanPdfEncryptionInfo holds one through its Extraction property.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、Extraction(Extraction)Information
    /// </summary>
    public class ScanExtractionSupportable
    {
        /// <summary>
        /// Each flag is stored independently and starts false. Setting Allow leaves DoNotAllow
        /// unchanged, and the reverse is also true.
        /// </summary>
        private bool m_DoNotAllow;
        private bool m_Allow;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanExtractionSupportable()
        {
            m_DoNotAllow = false;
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
        /// Supported allowed.
        /// </summary>
        public Boolean Allow
        {
            get { return m_Allow; }
            set { m_Allow = value; }
        }
    }
}
