using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.BookOriginalSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class BookOriginalSelectionItem
    {
        public BookOriginalList BookOriginalList { get; set; }

        public BookOriginalSelectionItem Clone()
        {
            BookOriginalSelectionItem copied = (BookOriginalSelectionItem)MemberwiseClone();
            copied.BookOriginalList = BookOriginalList == null ? null : BookOriginalList.Clone();
            return copied;
        }
    }
}
