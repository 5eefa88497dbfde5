using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.LanguageSelectionList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class LanguageSelectionList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("LanguageSelection")]
        public string[] LanguageSelection { get; set; }

        public LanguageSelectionList Clone()
        {
            return (LanguageSelectionList)MemberwiseClone();
        }
    }
}
