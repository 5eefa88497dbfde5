using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS
{
    // Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate: the members the existing class lacks.
    /// <summary>
    /// Rest of DevReqExtAuthenticate: the members 037's ReqAuthenticate has and the browser adapters copy by name.
    /// </summary>
    public partial class DevReqExtAuthenticate
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.CustomValueNS.CustomValue CustomAuthValue { get; set; }
        public AuthenticationDevice AuthenticationDevice { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        public ExtUserAttributeInfo ExtUserAttributeInfo { get; set; }
        [System.Xml.Serialization.XmlIgnore()]
        public global::System.IO.Stream FileStream { get; set; }
        public string AuthenticationType { get; set; }
    }
}
