using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// Rest of BackgroundRemovalSetting: the members of 037's
    /// DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.BackgroundRemovalSetting
    /// that the main declaration lacks; the browser adapters copy them by name.
    /// </summary>
    public partial class BackgroundRemovalSetting
    {
        public BackgroundRemovalType BackgroundRemovalType { get; set; }
    }
}
