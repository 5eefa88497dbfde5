using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// ScanEncryptionPassword information.<br />
    /// </summary>
    public class ScanEncryptionPassword
    {
        /// <summary>  
        /// "EncryptedPassword" member variable. 
        /// </summary>
        private string m_EncryptedPassword;

        /// <summary>  
        /// "DocumentPermissionPassword" member variable. 
        /// </summary>
        private string m_DocumentPermissionPassword;

        /// <summary>
        /// Constructor of "ScanEncryptionPassword".
        /// </summary>
        public ScanEncryptionPassword()
        {
            // Both passwords start as empty strings rather than null, so reading them needs no
            // null check until a caller assigns null.
            this.m_EncryptedPassword = string.Empty;
            this.m_DocumentPermissionPassword = string.Empty;
        }

        /// <summary>  
        /// "EncryptedPassword" member of ScanEncryptionPassword variable setter and getter.
        /// </summary>
        public string EncryptedPassword
        {
            get { return this.m_EncryptedPassword; }
            set
            {
                // The value is stored as given, with no check or change.
                this.m_EncryptedPassword = value;
            }
        }

        /// <summary>  
        /// "DocumentPermissionPassword" member of ScanEncryptionPassword variable setter and getter.
        /// </summary>
        public string DocumentPermissionPassword
        {
            get { return this.m_DocumentPermissionPassword; }
            set
            {
                this.m_DocumentPermissionPassword = value;
            }
        }
    }

    /// <summary>
    /// Scan Encryption Type information.<br />
    /// </summary>
    public class ScanEncryptionType
    {
        /// <summary>
        /// "AllowEdit" member variable. (True/False)
        /// </summary> 
        private bool m_AllowEdit;
        /// <summary>
        /// "Visible" member variable. (True/False)
        /// </summary>
        private bool m_Visible;
        /// <summary>
        /// "GrayOut" member variable. (True/False)
        /// </summary>
        private bool m_GrayOut;
        /// <summary>
        /// "ScanEncryptionPassword" member variable.
        /// </summary>
        private ScanEncryptionPassword m_EncryptionPassword;

        /// <summary>
        /// Constructor of "ScanEncryptionType".
        /// </summary>
        public ScanEncryptionType()
        {
            // Encryption type starts hidden and locked like the other encryption settings.
            this.m_AllowEdit = false; //"OFF" at initialization
            this.m_Visible = false; //"Not Visible" at initialization
            this.m_GrayOut = false;
            // The password object is created once here and handed out by reference, so a caller
            // editing it through the getter changes this setting directly.
            this.m_EncryptionPassword = new ScanEncryptionPassword();
        }

        /// <summary>
        /// "AllowEdit" member of ScanEncryptionType variable setter and getter. (True/False)
        /// </summary>
        public bool AllowEdit
        {
            get { return this.m_AllowEdit; }
            set
            {
                this.m_AllowEdit = value;
            }
        }

        /// <summary>
        /// "Visible" member of ScanEncryptionType variable setter and getter. (True/False)
        /// </summary>
        public bool Visible
        {
            get { return this.m_Visible; }
            set
            {
                this.m_Visible = value;
            }
        }

        /// <summary>
        /// GrayOut member of ScanEncryptionType variable setter and getter.
        /// </summary>
        public bool GrayOut
        {
            get { return this.m_GrayOut; }
            set
            {
                this.m_GrayOut = value;
            }
        }

        /// <summary>
        /// "ScanEncryptionPassword" member of ScanEncryptionType variable setter and getter.
        /// </summary>
        public ScanEncryptionPassword ScanEncryptionPassword
        {
            get { return this.m_EncryptionPassword; }
            set
            {
                this.m_EncryptionPassword = value;
            }
        }
    }

    /// <summary>
    /// Information of selected options for scan.
    /// </summary>
    public class SelectedScanEncryptionTypeSetting
    {
        /// <summary>
        /// "ScanEncryptionPassword" member variable.
        /// </summary>
        private ScanEncryptionPassword m_EncryptionPassword;

        /// <summary>
        /// Constructor of "SelectedScanEncryptionTypeSetting".
        /// </summary>
        public SelectedScanEncryptionTypeSetting()
        {
            // A fresh password object is made so a new selected setting never shares passwords
            // with another one.
            this.m_EncryptionPassword = new ScanEncryptionPassword();
        }

        /// <summary>
        /// "ScanEncryptionPassword" member of "SelectedScanEncryptionTypeSetting" variable setter and getter.
        /// </summary>
        public ScanEncryptionPassword ScanEncryptionPassword
        {
            get { return this.m_EncryptionPassword; }
            set
            {
                this.m_EncryptionPassword = value;
            }
        }
    }
}
