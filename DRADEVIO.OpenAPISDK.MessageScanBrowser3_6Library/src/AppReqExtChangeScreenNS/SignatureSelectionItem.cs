using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.SignatureSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class SignatureSelectionItem
    {
        public SignatureList SignatureList { get; set; }

        public SignatureSelectionItem Clone()
        {
            SignatureSelectionItem copied = (SignatureSelectionItem)MemberwiseClone();
            copied.SignatureList = SignatureList == null ? null : SignatureList.Clone();
            return copied;
        }
    }
}
