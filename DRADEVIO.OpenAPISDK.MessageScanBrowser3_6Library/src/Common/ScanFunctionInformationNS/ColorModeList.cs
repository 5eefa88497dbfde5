using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanFunctionInformationNS.ColorModeList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ColorModeList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("ColorMode")]
        public string[] ColorMode { get; set; }

        public ColorModeList Clone()
        {
            return (ColorModeList)MemberwiseClone();
        }
    }
}
