/*
 * Groups the encryption type flags and the password type flags into one object, which
 * ScanPdfEncryptionInfo exposes as EncryptionTypeSetting.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、PDF暗号化settingsofcopiesprotection/encryption(EncryptionTypeSetting)Information
    /// </summary>
    public class ScanEncryptionTypeSettingInfo
    {
        /// <summary>
        /// Both members are created in the constructor and have only getters, so they are never
        /// null here and cannot be replaced. Callers change flags through the returned references.
        /// </summary>
        private ScanEncryptionTypeSupportable m_EncryptionType;
        private ScanPasswordTypeSupportable m_PasswordType;

        /// <summary>
        /// Initializer
        /// </summary>
        public ScanEncryptionTypeSettingInfo()
        {
            m_EncryptionType = new ScanEncryptionTypeSupportable();
            m_PasswordType = new ScanPasswordTypeSupportable();

        }

        /// <summary>
        /// Supported EncryptionType field value
        /// </summary>
        public ScanEncryptionTypeSupportable EncryptionType
        {
            get { return m_EncryptionType; }
        }

        /// <summary>
        /// Supported PasswordType field value
        /// </summary>
        public ScanPasswordTypeSupportable PasswordType
        {
            get { return m_PasswordType; }
        }

    }
}
