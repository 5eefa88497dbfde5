using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Scan Extraction information.<br />
    /// </summary>
    public class ScanExtraction
    {
        /// <summary>
        /// "Default" member variable. 
        /// </summary> 
        private ScanExtractionType m_Default; 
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
        /// Constructor of "ScanExtraction".
        /// </summary>
        public ScanExtraction()
        {
            // Extraction starts as DoNotAllow and the setting starts hidden and locked, so an
            // untouched setting requests prohibition.
            this.m_Default = ScanExtractionType.DoNotAllow; //The default value
            this.m_AllowEdit = false; //"OFF" at initialization
            this.m_Visible = false; //"OFF" at initialization
            this.m_GrayOut = false;
        }

        /// <summary>
        /// "Default" member of ScanExtraction variable setter and getter.
        /// </summary>
        public ScanExtractionType Default
        {
            get { return this.m_Default; }
            set
            {
                // Undefined can appear in a getter but is refused here, so it throws
                // ArgumentOutOfRangeException.
                if (value == ScanExtractionType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                this.m_Default = value;
            }
        }

        /// <summary>
        /// "AllowEdit" member of ScanExtraction variable setter and getter. (True/False)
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
        /// "Visible" member of ScanExtraction variable setter and getter. (True/False)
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
        /// GrayOut member of ScanExtraction variable setter and getter.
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
    public class SelectedScanExtractionSetting
    {
        /// <summary>
        /// "Value" member variable.
        /// </summary>
        private ScanExtractionType m_Value;

        /// <summary>
        /// Constructor of "SelectedScanExtractionSetting".
        /// </summary>
        public SelectedScanExtractionSetting()
        {
            // DoNotAllow matches the ScanExtraction default, so a fresh conversion keeps extraction
            // prohibited.
            this.m_Value = ScanExtractionType.DoNotAllow; //Prohibit at initialization
        }

        /// <summary>
        /// "Value" member of "SelectedScanExtractionSetting" variable setter and getter.
        /// </summary>
        public ScanExtractionType Value
        {
            get { return this.m_Value; }
            set
            {
                this.m_Value = value;
            }
        }
    }
}
