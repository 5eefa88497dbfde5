using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Scan Density setting information.<br />
    /// </summary>
    public class ScanDensitySetting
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
        /// "Default" member variable. 
        /// </summary>
        private ScanDensityType m_Default;
        /// <summary>
        /// "DensityLevel" member variable. 
        /// </summary>
        private int m_DensityLevel;

        /// <summary>
        /// Constructor of "ScanDensitySetting".
        /// </summary>
        public ScanDensitySetting()
        {
            // Density starts hidden and not editable; the caller has to turn it on before the
            // panel shows it.
            this.m_AllowEdit = false; //"OFF" at initialization
            this.m_Visible = false; //"OFF" at initialization
            this.m_GrayOut = false; //"OFF" at initialization
            this.m_Default = ScanDensityType.Auto; //The default value
            // DensityLevel defaults to 5 here and in SelectedScanDensitySetting, so both sides
            // agree before any Parse.
            this.m_DensityLevel = 5; //The default value
        }

        /// <summary>
        /// "AllowEdit" member of ScanDensitySetting variable setter and getter. (True/False)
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
        /// "Visible" member of ScanDensitySetting variable setter and getter. (True/False)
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
        /// GrayOut member of ScanDensitySetting variable setter and getter.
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
        /// "Default" member of ScanDensitySetting variable setter and getter.
        /// </summary>
        public ScanDensityType Default
        {
            get { return this.m_Default; }
            set
            {
                // Undefined is refused so this setter never stores it, while the getter may still
                // return it after construction from elsewhere.
                if (value == ScanDensityType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                this.m_Default = value;
            }
        }

        /// <summary>
        /// "DensityLevel" member of ScanDensitySetting variable setter and getter.
        /// </summary>
        public int DensityLevel
        {
            get { return this.m_DensityLevel; }
            set
            {
                // No range check is made, so any int, negative ones included, is stored and passed
                // on unchanged.
                this.m_DensityLevel = value;
            }
        }
    }

    /// <summary>
    /// Information of selected options for scanning.
    /// </summary>
    public class SelectedScanDensitySetting
    {
        /// <summary>
        /// "Value" member variable.
        /// </summary>
        private ScanDensityType m_Value;
        /// <summary>
        /// "DensityLevel" member variable.
        /// </summary>
        private int m_DensityLevel;

        /// <summary>
        /// Constructor of "SelectedScanDensitySetting".
        /// </summary>
        public SelectedScanDensitySetting()
        {
            this.m_Value = ScanDensityType.Auto; //The default value
            this.m_DensityLevel = 5; //The default value
        }

        /// <summary>
        /// "Value" member of "SelectedScanDensitySetting" variable setter and getter.
        /// </summary>
        public ScanDensityType Value
        {
            get { return this.m_Value; }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// "DensityLevel" member of "SelectedScanDensitySetting" variable setter and getter.
        /// </summary>
        public int DensityLevel
        {
            get { return this.m_DensityLevel; }
            set
            {
                this.m_DensityLevel = value;
            }
        }
    }
}
