using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.DuplexModeList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DuplexModeList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "DuplexMode")]
        public string[] DuplexMode { get; set; }

        public DuplexModeList Clone()
        {
            return (DuplexModeList)MemberwiseClone();
        }
    }
}
