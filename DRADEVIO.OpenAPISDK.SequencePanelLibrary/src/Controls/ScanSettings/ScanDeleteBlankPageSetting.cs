using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Scan Delete Blank Page selectable setting information.<br />
    /// </summary>
    public class ScanDeleteBlankPageSelectable
    {
        /// <summary>
        /// "Invalid" member variable. (True/False)
        /// </summary> 
        private bool m_Invalid; 
        /// <summary>
        /// "Valid" member variable. (True/False)
        /// </summary> 
        private bool m_Valid;

        /// <summary>
        /// Constructor of "ScanDeleteBlankPageSelectable".
        /// </summary>
        public ScanDeleteBlankPageSelectable()
        {
            // Both choices start unselectable until the caller turns one on.
            this.m_Invalid = false; //Specifies whether the invalid selectable at initialization
            this.m_Valid = false; //Specifies whether the valid selectable at initialization
        }

        /// <summary>
        /// "Invalid" member of ScanDeleteBlankPageSelectable variable setter and getter. (True/False)
        /// </summary>
        public bool Invalid
        {
            get { return this.m_Invalid; }
            set
            {
                this.m_Invalid = value;
            }
        }
        /// <summary>
        /// "Valid" member of ScanDeleteBlankPageSelectable variable setter and getter. (True/False)
        /// </summary>
        public bool Valid
        {
            get { return this.m_Valid; }
            set
            {
                this.m_Valid = value;
            }
        }
    }

    /// <summary>
    /// Scan Delete Blank Page setting information.<br />
    /// </summary>
    public class ScanDeleteBlankPageSetting
    {
        /// <summary>
        /// "Default" member variable. 
        /// </summary> 
        private ScanDeleteBlankPageType m_Default;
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
        /// Constructor of "ScanDeleteBlankPageSetting".
        /// </summary>
        public ScanDeleteBlankPageSetting()
        {
            // The setting default and the selected default both start at Valid, so a
            // fresh ChangeScreenScanSetting converts to the same value as a fresh
            // SelectedScanDeleteBlankPageSetting.
            this.m_Default = ScanDeleteBlankPageType.Valid; //The default value
            // This setting starts visible and editable, unlike most other settings in this folder,
            // which start hidden and locked.
            this.m_AllowEdit = true; //Edit allowance state at initialization
            this.m_Visible = true; //Display state at initialization
            this.m_GrayOut = false;
        }

        /// <summary>
        /// "Default" member of ScanDeleteBlankPageSetting variable setter and getter.
        /// </summary>
        public ScanDeleteBlankPageType Default
        {
            get { return this.m_Default; }
            set
            {
                // Undefined may be read back from a getter but is refused here, so this setter
                // never stores it; Parse of a selected value holding Undefined throws at this
                // point.
                if (value == ScanDeleteBlankPageType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                this.m_Default = value;
            }
        }

        /// <summary>
        /// "AllowEdit" member of ScanDeleteBlankPageSetting variable setter and getter. (True/False)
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
        /// "Visible" member of ScanDeleteBlankPageSetting variable setter and getter. (True/False)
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
        /// GrayOut member of ScanDeleteBlankPageSetting variable setter and getter.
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
    public class SelectedScanDeleteBlankPageSetting
    {
        /// <summary>
        /// "Value" member variable.
        /// </summary>
        private ScanDeleteBlankPageType m_Value;

        /// <summary>
        /// Constructor of "SelectedScanDeleteBlankPageSetting".
        /// </summary>
        public SelectedScanDeleteBlankPageSetting()
        {
            this.m_Value = ScanDeleteBlankPageType.Valid; //The default value
        }

        /// <summary>
        /// "Value" member of "SelectedScanDeleteBlankPageSetting" variable setter and getter.
        /// </summary>
        public ScanDeleteBlankPageType Value
        {
            get { return this.m_Value; }
            set
            {
                // No Undefined check is made on the selected side, so Undefined can only be
                // refused when the value goes back through Parse.
                this.m_Value = value;
            }
        }
    }
}
