using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OriginalTypeValueList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OriginalTypeValueList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("OriginalType")]
        public string[] OriginalType { get; set; }

        public OriginalTypeValueList Clone()
        {
            return (OriginalTypeValueList)MemberwiseClone();
        }
    }
}
