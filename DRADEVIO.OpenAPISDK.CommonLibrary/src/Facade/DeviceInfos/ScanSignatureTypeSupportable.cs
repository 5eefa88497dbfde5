using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、Electronic signature type (SignatureType)Information
    /// </summary>
    public class ScanSignatureTypeSupportable
    {
        /// <summary>
        /// The two hash types are independent flags, so a device may report either one, both or
        /// neither.
        /// </summary>
        private bool m_SHA1;
        private bool m_SHA256;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanSignatureTypeSupportable()
        {
            // Both start false until the device capabilities are filled in.
            m_SHA1 = false;
            m_SHA256 = false;
        }


        /// <summary>
        /// Supporting SHA1.
        /// </summary>
        public Boolean SHA1
        {
            get { return m_SHA1; }
            set { m_SHA1 = value; }
        }

        /// <summary>
        /// Supporting SHA256.
        /// </summary>
        public Boolean SHA256
        {
            get { return m_SHA256; }
            set { m_SHA256 = value; }
        }
    }
}
