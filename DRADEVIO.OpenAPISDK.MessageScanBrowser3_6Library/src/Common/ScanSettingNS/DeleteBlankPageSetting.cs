using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS.DeleteBlankPageSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DeleteBlankPageSetting
    {
        public string Value { get; set; }
        public string Protect { get; set; }

        public DeleteBlankPageSetting Clone()
        {
            return (DeleteBlankPageSetting)MemberwiseClone();
        }
    }
}
