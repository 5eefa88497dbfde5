/*
 * Holds two flags for which PDF password kinds are available: an encrypted password and an
 * authorized password. ScanEncryptionTypeSettingInfo owns one and exposes it as PasswordType.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、Password type(PasswordType)Information
    /// </summary>
    public class ScanPasswordTypeSupportable
    {
        /// <summary>
        /// Stored independently and both false at the start, so a caller may mark either, both or
        /// neither as available.
        /// </summary>
        private bool m_EncryptedPassword;
        private bool m_AuthorizedPassword;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanPasswordTypeSupportable()
        {
            m_EncryptedPassword = false;
            m_AuthorizedPassword = false;
        }


        /// <summary>
        /// Supporting encrypted password.
        /// </summary>
        public Boolean EncryptedPassword
        {
            get { return m_EncryptedPassword; }
            set { m_EncryptedPassword = value; }
        }

        /// <summary>
        /// Supporting authorized password.
        /// </summary>
        public Boolean AuthorizedPassword
        {
            get { return m_AuthorizedPassword; }
            set { m_AuthorizedPassword = value; }
        }
    }
}
