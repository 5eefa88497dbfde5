namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The preset scan settings of a job ticket (JobTicket.ScanSetting) and of the Scan Basic
    /// Settings screen. It carries the same settings as ChangeScreenScanSetting (Enabled, FileType,
    /// Resolution, Color, ScanSize, Duplex, OriginalType, SeparateScan, DeleteBlankPage, ...), and
    /// converts to SelectedScanSetting in the same way.
    /// </summary>
    public class ScanSetting : ChangeScreenScanSetting
    {
        /// <summary>
        /// Constructor of ScanSetting.
        /// </summary>
        public ScanSetting()
        {
        }
    }
}
