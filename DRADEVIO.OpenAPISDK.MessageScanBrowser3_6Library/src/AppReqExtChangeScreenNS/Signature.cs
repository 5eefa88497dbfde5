using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.Signature: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Signature
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public string Type { get; set; }
        public SignatureSelectionItem SignatureSelectionItem { get; set; }

        public Signature Clone()
        {
            Signature copied = (Signature)MemberwiseClone();
            copied.SignatureSelectionItem = SignatureSelectionItem == null ? null : SignatureSelectionItem.Clone();
            return copied;
        }
    }
}
