using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS
{
    // Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.User: the members the existing class lacks.
    /// <summary>
    /// Rest of User: the members 037's User has and the browser adapters copy by name.
    /// </summary>
    public partial class User
    {
        public string ServerInfo { get; set; }
    }
}
