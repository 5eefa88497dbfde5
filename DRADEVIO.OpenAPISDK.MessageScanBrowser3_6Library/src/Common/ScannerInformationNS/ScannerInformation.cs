using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScannerInformationNS.ScannerInformation: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ScannerInformation
    {
        public string Color { get; set; }
        public string Adf { get; set; }
        public ReadingSize ReadingSize { get; set; }

        public ScannerInformation Clone()
        {
            ScannerInformation copied = (ScannerInformation)MemberwiseClone();
            copied.ReadingSize = ReadingSize == null ? null : ReadingSize.Clone();
            return copied;
        }
    }
}
