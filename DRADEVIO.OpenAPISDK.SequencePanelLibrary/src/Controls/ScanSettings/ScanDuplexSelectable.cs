using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Scan Duplex selectable setting information.<br />
    /// </summary>
    public class ScanDuplexSelectable
    {
        /// <summary>
        /// "Simplex" member variable. (True/False)
        /// </summary> 
        private bool m_Simplex; 
        /// <summary>
        /// "Duplex" member variable. (True/False)
        /// </summary> 
        private bool m_Duplex; 
        /// <summary>
        /// "CoverAndDuplex" member variable. (True/False)
        /// </summary> 
        private bool m_CoverAndDuplex; 

        /// <summary>
        /// Constructor of "ScanDuplexSelectable".
        /// </summary>
        public ScanDuplexSelectable()
        {
            // All three duplex modes start selectable; a caller removes a mode by setting its flag
            // to false.
            this.m_Simplex = true; //"Simplex" selectable at initialization
            this.m_Duplex = true; //"Duplex" selectable at initialization
            this.m_CoverAndDuplex = true; //"CoverAndDuplex" selectable at initialization
        }

        /// <summary>
        /// "Simplex" member of ScanDuplexSelectable variable setter and getter. (True/False)
        /// </summary>
        public bool Simplex
        {
            get { return this.m_Simplex; }
            set
            {
                this.m_Simplex = value;
            }
        }

        /// <summary>
        /// "Duplex" member of ScanDuplexSelectable variable setter and getter. (True/False)
        /// </summary>
        public bool Duplex
        {
            get { return this.m_Duplex; }
            set
            {
                this.m_Duplex = value;
            }
        }

        /// <summary>
        /// "CoverAndDuplex" member of ScanDuplexSelectable variable setter and getter. (True/False)
        /// </summary>
        public bool CoverAndDuplex
        {
            get { return this.m_CoverAndDuplex; }
            set
            {
                this.m_CoverAndDuplex = value;
            }
        }
    }

    /// <summary>
    /// Information of selected options for scanning.
    /// </summary>
    public class SelectedScanDuplexSetting
    {
        /// <summary>
        /// "Value" member variable.
        /// </summary>
        private ScanDuplexType m_Value;

        /// <summary>
        /// Constructor of "SelectedScanDuplexSetting".
        /// </summary>
        public SelectedScanDuplexSetting()
        {
            // Simplex is the starting choice even though all three modes are selectable by
            // default.
            this.m_Value = ScanDuplexType.Simplex;       //The default value
        }

        /// <summary>
        /// "Value" member of "SelectedScanDuplexSetting" variable setter and getter.
        /// </summary>
        public ScanDuplexType Value
        {
            get { return this.m_Value; }
            set
            {
                this.m_Value = value;
            }
        }
    }
}
