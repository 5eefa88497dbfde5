using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScannerInformationNS.ReadingSize: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ReadingSize
    {
        public Max Max { get; set; }
        public Min Min { get; set; }

        public ReadingSize Clone()
        {
            ReadingSize copied = (ReadingSize)MemberwiseClone();
            copied.Max = Max == null ? null : Max.Clone();
            copied.Min = Min == null ? null : Min.Clone();
            return copied;
        }
    }
}
