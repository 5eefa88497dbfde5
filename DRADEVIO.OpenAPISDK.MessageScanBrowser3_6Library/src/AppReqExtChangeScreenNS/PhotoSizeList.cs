using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PhotoSizeList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class PhotoSizeList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("PhotoSize")]
        public string[] PhotoSize { get; set; }

        public PhotoSizeList Clone()
        {
            return (PhotoSizeList)MemberwiseClone();
        }
    }
}
