using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanFunctionInformationNS.ResolutionList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ResolutionList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("Resolution")]
        public string[] Resolution { get; set; }

        public ResolutionList Clone()
        {
            return (ResolutionList)MemberwiseClone();
        }
    }
}
