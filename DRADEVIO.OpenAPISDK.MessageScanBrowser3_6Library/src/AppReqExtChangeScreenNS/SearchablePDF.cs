using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.SearchablePDF: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class SearchablePDF
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public string LanguageSelection { get; set; }
        public string AdjustRotation { get; set; }
        public string DocumentNameAutoExtraction { get; set; }
        public SearchablePDFSelectionItem SearchablePDFSelectionItem { get; set; }

        public SearchablePDF Clone()
        {
            SearchablePDF copied = (SearchablePDF)MemberwiseClone();
            copied.SearchablePDFSelectionItem = SearchablePDFSelectionItem == null ? null : SearchablePDFSelectionItem.Clone();
            return copied;
        }
    }
}
