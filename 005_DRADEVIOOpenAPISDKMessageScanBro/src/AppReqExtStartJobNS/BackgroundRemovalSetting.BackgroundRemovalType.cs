using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS
{
    // Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.BackgroundRemovalSetting: the members the existing class lacks.
    /// <summary>
    /// Rest of BackgroundRemovalSetting: the members 037's BackgroundRemovalSetting has and the browser adapters copy by name.
    /// </summary>
    public partial class BackgroundRemovalSetting
    {
        public BackgroundRemovalType BackgroundRemovalType { get; set; }
    }
}
