using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.Password: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Password
    {
        public string EncryptedPassword { get; set; }
        public string DocumentPermissionPassword { get; set; }

        public Password Clone()
        {
            return (Password)MemberwiseClone();
        }
    }
}
