using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Scan Encryption Level Setting information.<br />
    /// </summary>
    public class ScanEncryptionLevelSetting
    {
        /// <summary>
        /// "Default" member variable. 
        /// </summary> 
        private ScanEncryptionLevelType m_Default; 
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
        /// "Selectable" member variable.
        /// </summary>
        private ScanEncryptionLevelSelectable m_Selectable;

        /// <summary>
        /// Constructor of "ScanEncryptionLevelSetting".
        /// </summary>
        public ScanEncryptionLevelSetting()
        {
            // LowLevel starts as the chosen level, while all three levels start selectable.
            this.m_Default = ScanEncryptionLevelType.LowLevel; //The default value
            this.m_AllowEdit = false; //"Not allow Edit" at initialization
            this.m_Visible = false; //"Not Visible" at initialization
            this.m_GrayOut = false; //"OFF" at initialization
            // A Selectable object always exists after construction, so reading its flags needs no
            // null check unless a caller assigns null.
            this.m_Selectable = new ScanEncryptionLevelSelectable();
        }

        /// <summary>
        /// "Default" member of ScanEncryptionLevelSetting variable setter and getter.
        /// </summary>
        public ScanEncryptionLevelType Default
        {
            get { return this.m_Default; }
            set
            {
                // Undefined can be read from a getter but never stored here, so it throws
                // ArgumentOutOfRangeException.
                if (value == ScanEncryptionLevelType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                this.m_Default = value;
            }
        }

        /// <summary>
        /// "AllowEdit" member of ScanEncryptionLevelSetting variable setter and getter. (True/False)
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
        /// "Visible" member of ScanEncryptionLevelSetting variable setter and getter. (True/False)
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
        /// GrayOut member of ScanEncryptionLevelSetting variable setter and getter.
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
        /// "Selectable" member of ScanEncryptionLevelSetting variable setter and getter.
        /// </summary>
        public ScanEncryptionLevelSelectable Selectable
        {
            get { return this.m_Selectable; }
            set
            {
                this.m_Selectable = value;
            }
        }
    }

    /// <summary>
    /// Scan Encryption Level selectable setting information.<br />
    /// </summary>
    public class ScanEncryptionLevelSelectable
    {
        /// <summary>
        /// "LowLevel" member variable. (True/False)
        /// </summary> 
        private bool m_LowLevel; 
        /// <summary>
        /// "HighLevel1" member variable. (True/False)
        /// </summary> 
        private bool m_HighLevel1; 
        /// <summary>
        /// "HighLevel2" member variable. (True/False)
        /// </summary> 
        private bool m_HighLevel2;

        /// <summary>
        /// Constructor of "ScanEncryptionLevelSelectable".
        /// </summary>
        public ScanEncryptionLevelSelectable()
        {
            // All three levels start selectable; only the caller narrows the list, and nothing
            // checks that Default stays among the selectable ones.
            this.m_LowLevel = true; //"LowLevel" ON at initialization
            this.m_HighLevel1 = true; //"HighLevel1" ON at initialization
            this.m_HighLevel2 = true; //"HighLevel2" ON at initialization
        }

        /// <summary>
        /// "LowLevel" member of ScanEncryptionLevelSelectable variable setter and getter. (True/False)
        /// </summary>
        public bool LowLevel
        {
            get { return this.m_LowLevel; }
            set
            {
                this.m_LowLevel = value;
            }
        }

        /// <summary>
        /// "HighLevel1" member of ScanEncryptionLevelSelectable variable setter and getter. (True/False)
        /// </summary>
        public bool HighLevel1
        {
            get { return this.m_HighLevel1; }
            set
            {
                this.m_HighLevel1 = value;
            }
        }

        /// <summary>
        /// "HighLevel2" member of ScanEncryptionLevelSelectable variable setter and getter. (True/False)
        /// </summary>
        public bool HighLevel2
        {
            get { return this.m_HighLevel2; }
            set
            {
                this.m_HighLevel2 = value;
            }
        }
    }

    /// <summary>
    /// Information of selected options for scan.
    /// </summary>
    public class SelectedScanEncryptionLevelSetting
    {
        /// <summary>
        /// "Value" member variable.
        /// </summary>
        private ScanEncryptionLevelType m_Value;

        /// <summary>
        /// Constructor of "SelectedScanEncryptionLevelSetting".
        /// </summary>
        public SelectedScanEncryptionLevelSetting()
        {
            // LowLevel matches the ScanEncryptionLevelSetting default, so a fresh conversion keeps
            // the same level.
            this.m_Value = ScanEncryptionLevelType.LowLevel; //The default value
        }

        /// <summary>
        /// "Value" member of "SelectedScanEncryptionLevelSetting" variable setter and getter.
        /// </summary>
        public ScanEncryptionLevelType Value
        {
            get { return this.m_Value; }
            set
            {
                this.m_Value = value;
            }
        }
    }
}
