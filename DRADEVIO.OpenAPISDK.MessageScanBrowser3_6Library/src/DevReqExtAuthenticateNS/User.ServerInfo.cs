using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS
{
    /// <summary>
    /// Rest of User: the members of 037's
    /// DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.User
    /// that the main declaration lacks; the browser adapters copy them by name.
    /// </summary>
    public partial class User
    {
        public string ServerInfo { get; set; }
    }
}
