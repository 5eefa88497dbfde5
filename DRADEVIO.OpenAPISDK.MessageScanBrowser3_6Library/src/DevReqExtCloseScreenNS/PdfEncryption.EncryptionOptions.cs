using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// Rest of PdfEncryption: the members of 037's
    /// DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.PdfEncryption
    /// that the main declaration lacks; the browser adapters copy them by name.
    /// </summary>
    public partial class PdfEncryption
    {
        public EncryptionLevelSetting EncryptionLevelSetting { get; set; }
        public PrintingAllowedLevelSetting PrintingAllowedLevelSetting { get; set; }
        public EncryptionTarget EncryptionTarget { get; set; }
        public Extraction Extraction { get; set; }
        public ChangePermissionLevelSetting ChangePermissionLevelSetting { get; set; }
        public EncryptionType EncryptionType { get; set; }
    }
}
