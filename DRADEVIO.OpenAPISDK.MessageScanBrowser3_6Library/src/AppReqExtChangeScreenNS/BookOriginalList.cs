using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.BookOriginalList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class BookOriginalList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "OutputMethod")]
        public string[] OutputMethod { get; set; }

        public BookOriginalList Clone()
        {
            return (BookOriginalList)MemberwiseClone();
        }
    }
}
