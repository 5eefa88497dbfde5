using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS.ScanSizeSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ScanSizeSetting
    {
        public string Value { get; set; }
        public string FixedFormSize { get; set; }
        public CustomSize CustomSize { get; set; }
        public string Protect { get; set; }

        public ScanSizeSetting Clone()
        {
            ScanSizeSetting copied = (ScanSizeSetting)MemberwiseClone();
            copied.CustomSize = CustomSize == null ? null : CustomSize.Clone();
            return copied;
        }
    }
}
