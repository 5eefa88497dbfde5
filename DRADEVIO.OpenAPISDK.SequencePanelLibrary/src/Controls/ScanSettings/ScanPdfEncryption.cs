using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The setting control inforamtion of "PDFEncryption" as the second level item(root item of tree of settings)
    /// on Scan Pdf Settings screen of SequencePanelLayout.
    /// </summary>
    public class ScanPdfEncryption
    {
        /// <summary>
        /// "true" if this setting can be edited.
        /// </summary>
        private bool m_AllowEdit;
        /// <summary>
        /// "true" if this setting should be visible.
        /// </summary>
        private bool m_Visible;
        /// <summary>
        /// "true" if this setting should be grayout.
        /// </summary>
        private bool m_GrayOut;
        /// <summary>
        /// The setting control inforamtion of "Encryption Level Setting" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        private ScanEncryptionLevelSetting m_EncryptionLevelSetting;
        /// <summary>
        /// The setting control inforamtion of "Printing Allowed Level Setting" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        private ScanPrintingAllowedLevelSetting m_PrintingAllowedLevelSetting;
        /// <summary>
        /// The setting control inforamtion of "Extraction" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        private ScanExtraction m_Extraction;
        /// <summary>
        /// The setting control inforamtion of "Encryption Target" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        private ScanEncryptionTarget m_EncryptionTarget;
        /// <summary>
        /// The setting control inforamtion of "Change Permission Level" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        private ScanChangePermissionLevel m_ChangePermissionLevel;
        /// <summary>
        /// The setting control inforamtion of "Encryption Type" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        private ScanEncryptionType m_EncryptionType;


        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanPdfEncryption()
        {
            // A new instance starts hidden, not editable and not greyed out, so a panel screen
            // shows nothing for PDF encryption until a caller sets Visible and AllowEdit.
            m_AllowEdit = false;
            m_Visible = false;
            m_GrayOut = false;
            // Every child setting is created here, so none of the six child properties is null on
            // a fresh instance; only an explicit setter call can make one null.
            m_EncryptionLevelSetting = new ScanEncryptionLevelSetting();
            m_PrintingAllowedLevelSetting = new ScanPrintingAllowedLevelSetting();
            m_Extraction = new ScanExtraction();
            m_EncryptionTarget = new ScanEncryptionTarget();
            m_ChangePermissionLevel = new ScanChangePermissionLevel();
            m_EncryptionType = new ScanEncryptionType();
        }

        /// <summary>
        /// Gets or sets "allow edit" of this setting.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return m_AllowEdit;
            }
            set
            {
                m_AllowEdit = value;
            }
        }
        /// <summary>
        /// Gets or sets "Visible" of this setting.
        /// </summary>
        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                m_Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets "GrayOut" of this setting.
        /// </summary>
        public bool GrayOut
        {
            get
            {
                return m_GrayOut;
            }
            set
            {
                m_GrayOut = value;
            }
        }
        /// <summary>
        /// Gets or sets "Encryption Level Setting" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public ScanEncryptionLevelSetting EncryptionLevelSetting
        {
            get
            {
                return m_EncryptionLevelSetting;
            }
            // The setter stores the reference it is given, so the caller and this instance share
            // one object and later changes through either are seen by both.
            set
            {
                m_EncryptionLevelSetting = value;
            }
        }
        /// <summary>
        /// Gets or sets "PrintingAllowedLevelSetting" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public ScanPrintingAllowedLevelSetting PrintingAllowedLevelSetting
        {
            get
            {
                return m_PrintingAllowedLevelSetting;
            }
            // The setter keeps the given reference; assigning null here leaves nothing for later
            // readers of PrintingAllowedLevelSetting to use.
            set
            {
                m_PrintingAllowedLevelSetting = value;
            }
        }
        /// <summary>
        /// Gets or sets "Extraction" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public ScanExtraction Extraction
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
        /// Gets or sets "Encryption Target" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public ScanEncryptionTarget EncryptionTarget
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
        /// Gets or sets "Change Permission Level" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public ScanChangePermissionLevel ChangePermissionLevel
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
        /// Gets or sets "Encryption Type" as the 3rd level item(root item of tree of settings)
        /// on Scan Pdf Settings screen of SequencePanelLayout.
        /// </summary>
        public ScanEncryptionType EncryptionType
        {
            get
            {
                return m_EncryptionType;
            }
            // Any value is accepted, including null, because this setter does no checking.
            set
            {
                m_EncryptionType = value;
            }
        }
    }
}
