using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.DuplexSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DuplexSelectionItem
    {
        public DuplexModeList DuplexModeList { get; set; }

        public DuplexSelectionItem Clone()
        {
            DuplexSelectionItem copied = (DuplexSelectionItem)MemberwiseClone();
            copied.DuplexModeList = DuplexModeList == null ? null : DuplexModeList.Clone();
            return copied;
        }
    }
}
