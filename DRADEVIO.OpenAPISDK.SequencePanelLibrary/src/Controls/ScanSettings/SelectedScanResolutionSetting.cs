namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The information of "ScanResolution" as the 2nd level items(root items of tree of settings) 
    /// on Scan Pdf Settings screen of SequencePanelLayout.
    /// </summary>
    public class SelectedScanResolutionSetting
    {
        /// <summary>
        /// The selecting value of this setting.
        /// </summary>
        private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanResolutionType m_Value;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SelectedScanResolutionSetting()
        {
            // The chosen resolution starts at DPI_200x100, the same value ScanResolutionSetting
            // uses as its default.
            m_Value = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanResolutionType.Dpi200x100;
        }
        /// <summary>
        /// Gets or sets "Value" as the value of this setting on SequencePanelLayout.
        /// </summary>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanResolutionType Value
        {
            get
            {
                return m_Value;
            }
            // No UNDEF check is made here, unlike ScanResolutionSetting.Default.
            set
            {
                m_Value = value;
            }
        }
    }
}
