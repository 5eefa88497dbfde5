using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Scan Encryption Target information.<br />
    /// </summary>
    public class ScanEncryptionTarget
    {
        /// <summary>
        /// "Default" member variable. 
        /// </summary> 
        private ScanEncryptionTargetType m_Default; 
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
        /// Constructor of "ScanEncryptionTarget".
        /// </summary>
        public ScanEncryptionTarget()
        {
            // The target starts as All and the setting starts hidden and locked.
            this.m_Default = ScanEncryptionTargetType.All; //The default value
            this.m_AllowEdit = false; //"OFF" at initialization
            this.m_Visible = false; //"OFF" at initialization
            this.m_GrayOut = false;
        }

        /// <summary>
        /// "Default" member of ScanEncryptionTarget variable setter and getter.
        /// </summary>
        public ScanEncryptionTargetType Default
        {
            get { return this.m_Default; }
            set
            {
                // Undefined is refused on set so it is never stored here, though the selected side
                // accepts it.
                if (value == ScanEncryptionTargetType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                this.m_Default = value;
            }
        }

        /// <summary>
        /// "AllowEdit" member of ScanEncryptionTarget variable setter and getter. (True/False)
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
        /// "Visible" member of ScanEncryptionTarget variable setter and getter. (True/False)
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
        /// GrayOut member of ScanEncryptionTarget variable setter and getter.
        /// </summary>
        public bool GrayOut
        {
            get { return this.m_GrayOut; }
            set
            {
                this.m_GrayOut = value;
            }
        }
    }

    /// <summary>
    /// Information of selected options for scan.
    /// </summary>
    public class SelectedScanEncryptionTargetSetting
    {
        /// <summary>
        /// "Value" member variable.
        /// </summary>
        private ScanEncryptionTargetType m_Value;

        /// <summary>
        /// Constructor of "SelectedScanEncryptionTargetSetting".
        /// </summary>
        public SelectedScanEncryptionTargetSetting()
        {
            // Matches the ScanEncryptionTarget default so both sides agree before any Parse.
            this.m_Value = ScanEncryptionTargetType.All; //The default value
        }

        /// <summary>
        /// "Value" member of "SelectedScanEncryptionTargetSetting" variable setter and getter.
        /// </summary>
        public ScanEncryptionTargetType Value
        {
            get { return this.m_Value; }
            set
            {
                this.m_Value = value;
            }
        }
    }
}
