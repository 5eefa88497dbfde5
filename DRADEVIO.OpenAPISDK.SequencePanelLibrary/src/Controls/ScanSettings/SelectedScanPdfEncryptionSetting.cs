namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Holds the values chosen for each PDF encryption item, as against ScanPdfEncryption, which
    /// holds how each item is shown and what may be chosen.
    /// </summary>
    public class SelectedScanPdfEncryptionSetting
    {
        /// <summary>
        /// Instance of "SelectedScanEncryptionLevelSetting" class.
        /// </summary>
        private SelectedScanEncryptionLevelSetting m_EncryptionLevelSetting;
        /// <summary>
        /// Instance of "SelectedScanPrintingAllowedLevelSetting" class.
        /// </summary>
        private SelectedScanPrintingAllowedLevelSetting m_PrintingAllowedLevelSetting;
        /// <summary>
        /// Instance of "SelectedScanExtractionSetting" class.
        /// </summary>
        private SelectedScanExtractionSetting m_Extraction;
        /// <summary>
        /// Instance of "SelectedScanEncryptionTargetSetting" class.
        /// </summary>
        private SelectedScanEncryptionTargetSetting m_EncryptionTarget;
        /// <summary>
        /// Instance of "SelectedScanChangePermissionLevel" class.
        /// </summary>
        private SelectedScanChangePermissionLevel m_ChangePermissionLevel;
        /// <summary>
        /// Instance of "SelectedScanEncryptionTypeSetting" class.
        /// </summary>
        private SelectedScanEncryptionTypeSetting m_EncryptionType;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SelectedScanPdfEncryptionSetting()
        {
            // All six child objects are built up front, so a reader can walk the whole tree of
            // chosen values without null checks unless a setter has stored null.
            m_EncryptionLevelSetting = new SelectedScanEncryptionLevelSetting();
            m_PrintingAllowedLevelSetting = new SelectedScanPrintingAllowedLevelSetting();
            m_Extraction = new SelectedScanExtractionSetting();
            m_EncryptionTarget = new SelectedScanEncryptionTargetSetting();
            m_ChangePermissionLevel = new SelectedScanChangePermissionLevel();
            m_EncryptionType = new SelectedScanEncryptionTypeSetting();
        }
        /// <summary>
        /// Gets or sets "EncryptionLevelSetting" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public SelectedScanEncryptionLevelSetting EncryptionLevelSetting
        {
            get
            {
                return m_EncryptionLevelSetting;
            }
            // The given reference is stored as is, so the same object may be shared with other
            // callers.
            set
            {
                m_EncryptionLevelSetting = value;
            }
        }
        /// <summary>
        /// Gets or sets "PrintingAllowedLevelSetting" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public SelectedScanPrintingAllowedLevelSetting PrintingAllowedLevelSetting
        {
            get
            {
                return m_PrintingAllowedLevelSetting;
            }
            set
            {
                m_PrintingAllowedLevelSetting = value;
            }
        }
        /// <summary>
        /// Gets or sets "Extraction" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public SelectedScanExtractionSetting Extraction
        {
            get
            {
                return m_Extraction;
            }
            set
            {
                m_Extraction = value;
            }
        }
        /// <summary>
        /// Gets or sets "EncryptionTarget" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public SelectedScanEncryptionTargetSetting EncryptionTarget
        {
            get
            {
                return m_EncryptionTarget;
            }
            set
            {
                m_EncryptionTarget = value;
            }
        }
        /// <summary>
        /// Gets or sets "ChangePermissionLevel" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public SelectedScanChangePermissionLevel ChangePermissionLevel
        {
            get
            {
                return m_ChangePermissionLevel;
            }
            set
            {
                m_ChangePermissionLevel = value;
            }
        }
        /// <summary>
        /// Gets or sets "EncryptionType" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public SelectedScanEncryptionTypeSetting EncryptionType
        {
            get
            {
                return m_EncryptionType;
            }
            set
            {
                m_EncryptionType = value;
            }
        }
    }
}
