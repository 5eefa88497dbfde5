/*
 * Holds two flags for which PDF encryption targets are available: all content, or everything
 * except metadata. ScanPdfEncryptionInfo holds one through EncryptionTarget.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、EncryptionTarget(EncryptionTarget)Information
    /// </summary>
    public class ScanEncryptionTargetSupportable
    {
        /// <summary>
        /// Stored independently with no checks, so All and ExceptMetaData can both be true when
        /// both targets are offered.
        /// </summary>
        private bool m_All;
        private bool m_ExceptMetaData;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanEncryptionTargetSupportable()
        {
            m_All = false;
            m_ExceptMetaData = false;
        }


        /// <summary>
        /// Supporting all contents.
        /// </summary>
        public Boolean All
        {
            get { return m_All; }
            set { m_All = value; }
        }

        /// <summary>
        /// Supporting except metadata.
        /// </summary>
        public Boolean ExceptMetaData
        {
            get { return m_ExceptMetaData; }
            set { m_ExceptMetaData = value; }
        }
    }
}
