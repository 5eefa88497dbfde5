using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ScanSizeSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ScanSizeSelectionItem
    {
        public ScanSizeList ScanSizeList { get; set; }

        public ScanSizeSelectionItem Clone()
        {
            ScanSizeSelectionItem copied = (ScanSizeSelectionItem)MemberwiseClone();
            copied.ScanSizeList = ScanSizeList == null ? null : ScanSizeList.Clone();
            return copied;
        }
    }
}
