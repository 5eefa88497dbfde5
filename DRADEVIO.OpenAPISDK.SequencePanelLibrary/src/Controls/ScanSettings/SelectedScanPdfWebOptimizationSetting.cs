namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The selecting value information of "PdfWebOptimization".
    /// </summary>
    public class SelectedScanPdfWebOptimizationSetting
    {
        /// <summary>
        /// Indicates the judgement of "Setting Value" of this setting.
        /// </summary>
        /// <remarks>
        /// "true" if the corresponding instance set the value to "Value" property.
        /// </remarks>
        private bool m_Value;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SelectedScanPdfWebOptimizationSetting()
        {
            // Value starts true; nothing else in this class changes it.
            m_Value = true;
        }
        /// <summary>
        /// Gets or sets "Value" judgement if this instance set the value to "Value" property.
        /// </summary>
        public bool Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }
}
