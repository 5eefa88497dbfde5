/*
 * Gathers the PDF encryption option groups into one object: the on/off pair, encryption level,
 * printing level, extraction, target, change permission level and the nested encryption type
 * setting. The constructor builds all seven members at once, so every getter returns a ready
 * object and none is null. No property has a setter. Callers fill in flags by reading a property
 * and setting values on the object it returns.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、PDF暗号化settingsofcopiesprotection/encryption(PdfEncryption)Information
    /// </summary>
    public class ScanPdfEncryptionInfo
    {
        /// <summary>
        /// Each field holds its own instance. Two ScanPdfEncryptionInfo objects never share a
        /// member, because each constructor call creates new ones.
        /// </summary>
        private ScanEnableSupportable m_Enable;
        private ScanEncryptionLevelSupportable m_EncryptionLevel;
        private ScanPrintingAllowedLevelInfo m_PrintingAllowedLevel;
        private ScanExtractionSupportable m_Extraction;
        private ScanEncryptionTargetSupportable m_EncryptionTarget;
        private ScanChangePermissionLevelInfo m_ChangePermissionLevel;
        /// <summary>
        /// This member nests two more groups, so those flags sit two levels down, as in
        /// EncryptionTypeSetting.PasswordType.EncryptedPassword.
        /// </summary>
        private ScanEncryptionTypeSettingInfo m_EncryptionTypeSetting;

        /// <summary>
        /// Initializer
        /// </summary>
        public ScanPdfEncryptionInfo()
        {
            m_Enable = new ScanEnableSupportable();
            m_EncryptionLevel = new ScanEncryptionLevelSupportable();
            m_PrintingAllowedLevel = new ScanPrintingAllowedLevelInfo();
            m_Extraction = new ScanExtractionSupportable();
            m_EncryptionTarget = new ScanEncryptionTargetSupportable();
            m_ChangePermissionLevel = new ScanChangePermissionLevelInfo();
            // Building EncryptionTypeSetting also builds its two children, so after this line the
            // whole tree down to PasswordType exists.
            m_EncryptionTypeSetting = new ScanEncryptionTypeSettingInfo();

        }

        /// <summary>
        /// supported Enable field value
        /// </summary>
        public ScanEnableSupportable Enable
        {
            // Returns the stored reference, so setting Enable.ON on the result changes this
            // object's state directly.
            get { return m_Enable; }
        }

        /// <summary>
        /// Supported EncryptionLevel field value
        /// </summary>
        public ScanEncryptionLevelSupportable EncryptionLevel
        {
            get { return m_EncryptionLevel; }
        }

        /// <summary>
        /// Supported PrintingAllowedLevel field value
        /// </summary>
        public ScanPrintingAllowedLevelInfo PrintingAllowedLevel
        {
            get { return m_PrintingAllowedLevel; }
        }

        /// <summary>
        /// Supported Extraction field value
        /// </summary>
        public ScanExtractionSupportable Extraction
        {
            get { return m_Extraction; }
        }

        /// <summary>
        /// Supported EncryptionTarget field value
        /// </summary>
        public ScanEncryptionTargetSupportable EncryptionTarget
        {
            get { return m_EncryptionTarget; }
        }

        /// <summary>
        /// Supported ChangePermissionLevel field value
        /// </summary>
        public ScanChangePermissionLevelInfo ChangePermissionLevel
        {
            get { return m_ChangePermissionLevel; }
        }

        /// <summary>
        /// Supported EncryptionTypeSetting field value
        /// </summary>
        public ScanEncryptionTypeSettingInfo EncryptionTypeSetting
        {
            get { return m_EncryptionTypeSetting; }
        }
    }
}
