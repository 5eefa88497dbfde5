using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PdfViewModeSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class PdfViewModeSelectionItem
    {
        public PdfViewModeList PdfViewModeList { get; set; }

        public PdfViewModeSelectionItem Clone()
        {
            PdfViewModeSelectionItem copied = (PdfViewModeSelectionItem)MemberwiseClone();
            copied.PdfViewModeList = PdfViewModeList == null ? null : PdfViewModeList.Clone();
            return copied;
        }
    }
}
