namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Selected ScanBlankPageRemoval setting class
    /// </summary>
    public class SelectedScanBlankPageRemovalSetting
    {
        /// <summary>
        /// Value
        /// </summary>
        private bool m_Value;

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectedScanBlankPageRemovalSetting()
        {
            // Blank page removal starts selected.
            this.m_Value = true;
        }

        /// <summary>
        /// Value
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
