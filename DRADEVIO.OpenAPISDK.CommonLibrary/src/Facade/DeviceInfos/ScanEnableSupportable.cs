/*
 * Reusable on/off availability pair. ScanPdfEncryptionInfo and ScanSearchablePDFInfo each create
 * their own instance as their Enable member.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、Enable(Enable)Information
    /// </summary>
    public class ScanEnableSupportable
    {
        /// <summary>
        /// ON and OFF are independent. Both true means both choices are marked available; both
        /// false, the starting state, reads as neither.
        /// </summary>
        private bool m_ON;
        private bool m_OFF;
       
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanEnableSupportable()
        {
            m_ON = false;
            m_OFF = false;
        }

        /// <summary>
        /// Supporting on.
        /// </summary>
        public Boolean ON
        {
            get { return m_ON; }
            set { m_ON = value; }
        }

        /// <summary>
        /// Supporting off.
        /// </summary>
        public Boolean OFF
        {
            get { return m_OFF; }
            set { m_OFF = value; }
        }
    }
}
