using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PhotoTypeList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class PhotoTypeList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("PhotoType")]
        public string[] PhotoType { get; set; }

        public PhotoTypeList Clone()
        {
            return (PhotoTypeList)MemberwiseClone();
        }
    }
}
