using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// Rest of ScanSizeSetting: the members of 037's
    /// DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.ScanSizeSetting
    /// that the main declaration lacks; the browser adapters copy them by name.
    /// </summary>
    public partial class ScanSizeSetting
    {
        public CustomSize CustomSize { get; set; }
    }
}
