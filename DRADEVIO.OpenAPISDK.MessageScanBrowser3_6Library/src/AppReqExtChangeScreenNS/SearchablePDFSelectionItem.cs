using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.SearchablePDFSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class SearchablePDFSelectionItem
    {
        public SearchablePDFList SearchablePDFList { get; set; }

        public SearchablePDFSelectionItem Clone()
        {
            SearchablePDFSelectionItem copied = (SearchablePDFSelectionItem)MemberwiseClone();
            copied.SearchablePDFList = SearchablePDFList == null ? null : SearchablePDFList.Clone();
            return copied;
        }
    }
}
