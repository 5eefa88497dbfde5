using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OriginalTypeSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OriginalTypeSelectionItem
    {
        public OriginalTypeList OriginalTypeList { get; set; }

        public OriginalTypeSelectionItem Clone()
        {
            OriginalTypeSelectionItem copied = (OriginalTypeSelectionItem)MemberwiseClone();
            copied.OriginalTypeList = OriginalTypeList == null ? null : OriginalTypeList.Clone();
            return copied;
        }
    }
}
