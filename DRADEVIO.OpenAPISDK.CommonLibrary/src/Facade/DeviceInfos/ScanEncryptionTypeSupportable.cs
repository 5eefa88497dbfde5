using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// ScanningSettedvalue_Respect hook_Regarding application for a Scanningsettingsispecific、EncryptionType(EncryptionType)Information
    /// </summary>
    public class ScanEncryptionTypeSupportable
    {
        /// <summary>
        /// Password and digital ID are independent flags, so a device may report either one, both
        /// or neither.
        /// </summary>
        private bool m_Password;
        private bool m_DigitalID;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanEncryptionTypeSupportable()
        {
            // Both start false until the device capabilities are set.
            m_Password = false;
            m_DigitalID = false;
        }


        /// <summary>
        /// Supporting password.
        /// </summary>
        public Boolean Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        /// <summary>
        /// Supporting digital ID.
        /// </summary>
        public Boolean DigitalID
        {
            get { return m_DigitalID; }
            set { m_DigitalID = value; }
        }
    }
}
