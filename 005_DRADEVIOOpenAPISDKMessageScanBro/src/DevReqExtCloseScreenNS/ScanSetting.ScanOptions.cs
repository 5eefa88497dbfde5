using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    // Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ScanSetting: the members the existing class lacks.
    /// <summary>
    /// Rest of ScanSetting: the members 037's ScanSetting has and the browser adapters copy by name.
    /// </summary>
    public partial class ScanSetting
    {
        public ScanSizeSetting ScanSizeSetting { get; set; }
        public DirectionSetting DirectionSetting { get; set; }
        public Duplex Duplex { get; set; }
        public BindingPositionSetting BindingPositionSetting { get; set; }
        public OriginalTypeSetting OriginalTypeSetting { get; set; }
        public BackgroundRemovalSetting BackgroundRemovalSetting { get; set; }
        public DensitySetting DensitySetting { get; set; }
        public Sharpness Sharpness { get; set; }
        public OriginalsSetting OriginalsSetting { get; set; }
        public Despeckle Despeckle { get; set; }
        public BlankPageRemoval BlankPageRemoval { get; set; }
        public BookOriginal BookOriginal { get; set; }
        public SeparateScan SeparateScan { get; set; }
        public DeleteBlankPageSetting DeleteBlankPageSetting { get; set; }
    }
}
