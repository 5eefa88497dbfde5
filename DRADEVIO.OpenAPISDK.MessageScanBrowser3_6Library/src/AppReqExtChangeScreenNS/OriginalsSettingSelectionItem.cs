using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OriginalsSettingSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OriginalsSettingSelectionItem
    {
        public OriginalsSettingList OriginalsSettingList { get; set; }

        public OriginalsSettingSelectionItem Clone()
        {
            OriginalsSettingSelectionItem copied = (OriginalsSettingSelectionItem)MemberwiseClone();
            copied.OriginalsSettingList = OriginalsSettingList == null ? null : OriginalsSettingList.Clone();
            return copied;
        }
    }
}
