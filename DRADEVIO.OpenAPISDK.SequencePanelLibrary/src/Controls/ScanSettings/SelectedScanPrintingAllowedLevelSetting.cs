namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The selecting value information of "PrintingAllowedLevelSetting" as the 3rd level item(root item of tree of settings) 
    /// on Scan Pdf Settings screen of SequencePanelLayout.
    /// </summary>
    public class SelectedScanPrintingAllowedLevelSetting
    {
        /// <summary>
        /// "Printing Allowed Level Setting" value.
        /// </summary>
        private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPrintingAllowedLevelType m_Value;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SelectedScanPrintingAllowedLevelSetting()
        {
            // The chosen value starts at ALLOW, the same value ScanPrintingAllowedLevelSetting
            // uses as its default.
            m_Value = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPrintingAllowedLevelType.Allow;
        }
        /// <summary>
        /// Gets or sets "Value" as the value of this setting on SequencePanelLayout.
        /// </summary>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPrintingAllowedLevelType Value
        {
            get
            {
                return m_Value;
            }
            // No UNDEF check is made, so any enum value, UNDEF included, can be stored here.
            set
            {
                m_Value = value;
            }
        }
    }
}
