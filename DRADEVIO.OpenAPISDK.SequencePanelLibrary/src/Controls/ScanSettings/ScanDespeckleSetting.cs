namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Scan Despeckle setting information.<br />
    /// </summary>
    public class ScanDespeckleSetting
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
        /// "Enable" member variable. (True/False)
        /// </summary>
        private bool m_Enable;

        /// <summary>
        /// Constructor of "ScanDespeckleSetting".
        /// </summary>
        public ScanDespeckleSetting()
        {
            // Despeckle starts switched on but hidden and locked, so the job asks for despeckling
            // unless a caller turns it off.
            this.m_Enable = true;//"ON" at initialization
            this.m_AllowEdit = false;//"Not allow Edit" at initialization
            this.m_Visible = false;//"Not Visible" at initialization
            this.m_GrayOut = false;
        }

        /// <summary>
        /// "AllowEdit" member of ScanDespeckleSetting variable setter and getter. (True/False)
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
        /// "Visible" member of ScanDespeckleSetting variable setter and getter. (True/False)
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
        /// GrayOut member of ScanDespeckleSetting variable setter and getter.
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
        /// "Enable" member of ScanDespeckleSetting variable setter and getter. (True/False)
        /// </summary>
        public bool Enable
        {
            get { return this.m_Enable; }
            set
            {
                this.m_Enable = value;
            }
        }

    }

    /// <summary>
    /// Information for selected Despeckle state.
    /// </summary>
    public class SelectedScanDespeckleSetting
    {
        /// <summary>
        /// "Value" member variable.
        /// </summary>
        private bool m_Value;

        /// <summary>
        /// Constructor of "SelectedScanDespeckleSetting".
        /// </summary>
        public SelectedScanDespeckleSetting()
        {
            // True here matches the ScanDespeckleSetting Enable default, so an untouched
            // conversion keeps despeckling on.
            this.m_Value = true;
        }

        /// <summary>
        /// "Value" member of "SelectedScanDespeckleSetting" variable setter and getter.
        /// </summary>
        public bool Value
        {
            get { return this.m_Value; }
            set
            {
                this.m_Value = value;
            }
        }
    }
}
