using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PdfViewModeSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class PdfViewModeSetting
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public string ViewMode { get; set; }
        public PdfViewModeSelectionItem PdfViewModeSelectionItem { get; set; }

        public PdfViewModeSetting Clone()
        {
            PdfViewModeSetting copied = (PdfViewModeSetting)MemberwiseClone();
            copied.PdfViewModeSelectionItem = PdfViewModeSelectionItem == null ? null : PdfViewModeSelectionItem.Clone();
            return copied;
        }
    }
}
