using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// Rest of ScanSetting: the members of 037's
    /// DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.ScanSetting
    /// that the main declaration lacks; the browser adapters copy them by name.
    /// </summary>
    public partial class ScanSetting
    {
        public Sharpness Sharpness { get; set; }
        public OriginalsSetting OriginalsSetting { get; set; }
        public Despeckle Despeckle { get; set; }
        public BlankPageRemoval BlankPageRemoval { get; set; }
        public BookOriginal BookOriginal { get; set; }
        public SeparateScan SeparateScan { get; set; }
        public DeleteBlankPageSetting DeleteBlankPageSetting { get; set; }
    }
}
