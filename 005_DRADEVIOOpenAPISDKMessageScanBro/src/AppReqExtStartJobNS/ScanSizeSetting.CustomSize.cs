using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS
{
    // Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.ScanSizeSetting: the members the existing class lacks.
    /// <summary>
    /// Rest of ScanSizeSetting: the members 037's ScanSizeSetting has and the browser adapters copy by name.
    /// </summary>
    public partial class ScanSizeSetting
    {
        public CustomSize CustomSize { get; set; }
    }
}
