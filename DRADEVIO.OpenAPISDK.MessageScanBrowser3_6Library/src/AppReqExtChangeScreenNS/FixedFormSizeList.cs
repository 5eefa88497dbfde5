using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.FixedFormSizeList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class FixedFormSizeList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("FixedFormSize")]
        public string[] FixedFormSize { get; set; }

        public FixedFormSizeList Clone()
        {
            return (FixedFormSizeList)MemberwiseClone();
        }
    }
}
