using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OutputMethodList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OutputMethodList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("OutputMethod")]
        public string[] OutputMethod { get; set; }

        public OutputMethodList Clone()
        {
            return (OutputMethodList)MemberwiseClone();
        }
    }
}
