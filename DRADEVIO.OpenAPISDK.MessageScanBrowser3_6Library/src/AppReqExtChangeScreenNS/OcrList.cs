using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.OcrList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OcrList
    {
        [System.Xml.Serialization.XmlElement("OcrSettingDetails")]
        public OcrSettingDetails OcrSettingDetails { get; set; }

        public OcrList Clone()
        {
            OcrList copied = (OcrList)MemberwiseClone();
            copied.OcrSettingDetails = OcrSettingDetails == null ? null : OcrSettingDetails.Clone();
            return copied;
        }
    }
}
