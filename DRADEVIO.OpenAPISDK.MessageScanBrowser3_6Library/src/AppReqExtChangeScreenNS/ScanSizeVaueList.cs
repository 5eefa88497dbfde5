using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ScanSizeVaueList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ScanSizeVaueList
    {
        [System.Xml.Serialization.XmlElement("Value")]
        public string[] Value { get; set; }
        public string ArraySize { get; set; }

        public ScanSizeVaueList Clone()
        {
            return (ScanSizeVaueList)MemberwiseClone();
        }
    }
}
