using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OriginalsSettingList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OriginalsSettingList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("MixedOriginal")]
        public string[] MixedOriginal { get; set; }

        public OriginalsSettingList Clone()
        {
            return (OriginalsSettingList)MemberwiseClone();
        }
    }
}
