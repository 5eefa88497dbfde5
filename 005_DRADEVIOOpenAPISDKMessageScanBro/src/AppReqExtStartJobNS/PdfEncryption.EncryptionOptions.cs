using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS
{
    // Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.PdfEncryption: the members the existing class lacks.
    /// <summary>
    /// Rest of PdfEncryption: the members 037's PdfEncryption has and the browser adapters copy by name.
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
