using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.PdfViewModeList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class PdfViewModeList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("PdfViewMode")]
        public string[] PdfViewMode { get; set; }

        public PdfViewModeList Clone()
        {
            return (PdfViewModeList)MemberwiseClone();
        }
    }
}
