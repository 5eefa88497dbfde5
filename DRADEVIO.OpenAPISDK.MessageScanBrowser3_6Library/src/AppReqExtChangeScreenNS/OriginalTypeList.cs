using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OriginalTypeList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OriginalTypeList
    {
        [System.Xml.Serialization.XmlElement("OriginalTypeSettingDetails")]
        public OriginalTypeSettingDetails OriginalTypeSettingDetails { get; set; }

        public OriginalTypeList Clone()
        {
            OriginalTypeList copied = (OriginalTypeList)MemberwiseClone();
            copied.OriginalTypeSettingDetails = OriginalTypeSettingDetails == null ? null : OriginalTypeSettingDetails.Clone();
            return copied;
        }
    }
}
