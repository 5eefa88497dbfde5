using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.PDFDocumentProperties: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class PDFDocumentProperties
    {
        public string FileNameSetToTitle { get; set; }
        public string Title { get; set; }
        public string CreatedBy { get; set; }
        public string SubTitle { get; set; }
        public string Keyword { get; set; }

        public PDFDocumentProperties Clone()
        {
            return (PDFDocumentProperties)MemberwiseClone();
        }
    }
}
