using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OcrSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OcrSelectionItem
    {
        public OcrList OcrList { get; set; }

        public OcrSelectionItem Clone()
        {
            OcrSelectionItem copied = (OcrSelectionItem)MemberwiseClone();
            copied.OcrList = OcrList == null ? null : OcrList.Clone();
            return copied;
        }
    }
}
