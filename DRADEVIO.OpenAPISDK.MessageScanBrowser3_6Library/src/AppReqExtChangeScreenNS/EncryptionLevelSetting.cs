using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.EncryptionLevelSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class EncryptionLevelSetting
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public EncryptionLevelSelectionItem EncryptionLevelSelectionItem { get; set; }

        public EncryptionLevelSetting Clone()
        {
            EncryptionLevelSetting copied = (EncryptionLevelSetting)MemberwiseClone();
            copied.EncryptionLevelSelectionItem = EncryptionLevelSelectionItem == null ? null : EncryptionLevelSelectionItem.Clone();
            return copied;
        }
    }
}
