using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Scan color selectable setting information.<br />
    /// </summary>
    public class ScanColorSelectable
    {
        /// <summary>
        /// "FullColor" member variable. (True/False)
        /// </summary> 
        private bool m_FullColor; 
        /// <summary>
        /// "Black" member variable. (True/False)
        /// </summary> 
        private bool m_Black; 
        /// <summary>
        /// "BiColor" member variable. (True/False)
        /// </summary> 
        private bool m_BiColor; 
        /// <summary>
        /// "GrayScale" member variable. (True/False)
        /// </summary> 
        private bool m_GrayScale; 
        /// <summary>
        /// "MonoColor" member variable. (True/False)
        /// </summary> 
        private bool m_MonoColor; 
        /// <summary>
        /// "AutoColor" member variable. (True/False)
        /// </summary> 
        private bool m_AutoColor; 
        /// <summary>
        /// "Undefined" member variable. (True/False)
        /// </summary> 
        private bool m_Undefined;

        /// <summary>
        /// Constructor of "ScanColorSelectable".
        /// </summary>
        public ScanColorSelectable()
        {
            // All colour choices start unselectable, so a panel that fills none of these flags
            // offers no colour option at all.
            this.m_FullColor = false; //"FullColor" OFF at initialization
            this.m_Black = false; //"Black" OFF at initialization
            this.m_BiColor = false; //"BiColor" OFF at initialization
            this.m_GrayScale = false; //"GrayScale" OFF at initialization
            this.m_MonoColor = false; //"MonoColor" OFF at initialization
            this.m_AutoColor = false; //"AutoColor" OFF at initialization
            this.m_Undefined = false; //"Undefined" OFF at initialization
        }

        /// <summary>
        /// "FullColor" member of ScanColorSelectable variable setter and getter. (True/False)
        /// </summary>
        public bool FullColor
        {
            get { return this.m_FullColor; }
            set
            {
                this.m_FullColor = value;
            }
        }

        /// <summary>
        /// "Black" member of ScanColorSelectable variable setter and getter. (True/False)
        /// </summary>
        public bool Black
        {
            get { return this.m_Black; }
            set
            {
                this.m_Black = value;
            }
        }

        /// <summary>
        /// "BiColor" member of ScanColorSelectable variable setter and getter. (True/False)
        /// </summary>
        public bool BiColor
        {
            get { return this.m_BiColor; }
            set
            {
                this.m_BiColor = value;
            }
        }

        /// <summary>
        /// "GrayScale" member of ScanColorSelectable variable setter and getter. (True/False)
        /// </summary>
        public bool GrayScale
        {
            get { return this.m_GrayScale; }
            set
            {
                this.m_GrayScale = value;
            }
        }

        /// <summary>
        /// "MonoColor" member of ScanColorSelectable variable setter and getter. (True/False)
        /// </summary>
        public bool MonoColor
        {
            get { return this.m_MonoColor; }
            set
            {
                this.m_MonoColor = value;
            }
        }

        /// <summary>
        /// "AutoColor" member of ScanColorSelectable variable setter and getter. (True/False)
        /// </summary>
        public bool AutoColor
        {
            get { return this.m_AutoColor; }
            set
            {
                this.m_AutoColor = value;
            }
        }
        /// <summary>
        /// "Undefined" member of ScanColorSelectable variable setter and getter. (True/False)
        /// </summary>
        public bool Undefined
        {
            get { return this.m_Undefined; }
            set
            {
                // Undefined stands for a colour choice the enum cannot name; it is kept as a plain
                // flag with no check.
                this.m_Undefined = value;
            }
        }
    }

    /// <summary>
    /// Information of selected options for scanning.
    /// </summary>
    public class SelectedScanColorSetting
    {
        /// <summary>
        /// "Value" member variable.
        /// </summary>
        private ScanColorType m_Value;

        /// <summary>
        /// Constructor of "SelectedScanColorSetting".
        /// </summary>
        public SelectedScanColorSetting()
        {
            // FullColor is the chosen value until a caller or Parse replaces it; unlike the
            // setting Default setters, this setter accepts any value, Undefined included.
            this.m_Value = ScanColorType.FullColor;
        }

        /// <summary>
        /// "Value" member of "SelectedScanColorSetting" variable setter and getter.
        /// </summary>
        public ScanColorType Value
        {
            get { return this.m_Value; }
            set
            {
                this.m_Value = value;
            }
        }
    }
}
