using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.DirectionList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DirectionList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "Direction")]
        public string[] Direction { get; set; }

        public DirectionList Clone()
        {
            return (DirectionList)MemberwiseClone();
        }
    }
}
