using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS
{
    /// <summary>
    /// Rest of DevReqExtAuthenticate: the members of 037's
    /// DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate
    /// that the main declaration lacks; the browser adapters copy them by name.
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
