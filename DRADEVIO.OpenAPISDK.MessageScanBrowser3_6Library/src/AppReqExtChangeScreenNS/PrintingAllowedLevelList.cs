using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PrintingAllowedLevelList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class PrintingAllowedLevelList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("PrintingAllowedLevel")]
        public string[] PrintingAllowedLevel { get; set; }

        public PrintingAllowedLevelList Clone()
        {
            return (PrintingAllowedLevelList)MemberwiseClone();
        }
    }
}
