using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.BackgroundRemovalTypeList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class BackgroundRemovalTypeList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("Value")]
        public string[] Value { get; set; }

        public BackgroundRemovalTypeList Clone()
        {
            return (BackgroundRemovalTypeList)MemberwiseClone();
        }
    }
}
