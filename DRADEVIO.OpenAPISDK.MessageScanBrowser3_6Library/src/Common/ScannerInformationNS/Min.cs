using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScannerInformationNS.Min: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Min
    {
        public string X { get; set; }
        public string Y { get; set; }

        public Min Clone()
        {
            return (Min)MemberwiseClone();
        }
    }
}
