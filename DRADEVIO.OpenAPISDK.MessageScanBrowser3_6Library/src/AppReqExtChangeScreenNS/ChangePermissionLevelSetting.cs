using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ChangePermissionLevelSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ChangePermissionLevelSetting
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public ChangePermissionLevelSelectionItem ChangePermissionLevelSelectionItem { get; set; }

        public ChangePermissionLevelSetting Clone()
        {
            ChangePermissionLevelSetting copied = (ChangePermissionLevelSetting)MemberwiseClone();
            copied.ChangePermissionLevelSelectionItem = ChangePermissionLevelSelectionItem == null ? null : ChangePermissionLevelSelectionItem.Clone();
            return copied;
        }
    }
}
