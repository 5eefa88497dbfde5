using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.EncryptionType: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class EncryptionType
    {
        public Password Password { get; set; }

        public EncryptionType Clone()
        {
            EncryptionType copied = (EncryptionType)MemberwiseClone();
            copied.Password = Password == null ? null : Password.Clone();
            return copied;
        }
    }
}
