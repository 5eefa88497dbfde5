using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OriginalTypeSettingDetails: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OriginalTypeSettingDetails
    {
        public PhotoTypeList PhotoTypeList { get; set; }
        public OriginalTypeValueList OriginalTypeValueList { get; set; }

        public OriginalTypeSettingDetails Clone()
        {
            OriginalTypeSettingDetails copied = (OriginalTypeSettingDetails)MemberwiseClone();
            copied.PhotoTypeList = PhotoTypeList == null ? null : PhotoTypeList.Clone();
            copied.OriginalTypeValueList = OriginalTypeValueList == null ? null : OriginalTypeValueList.Clone();
            return copied;
        }
    }
}
