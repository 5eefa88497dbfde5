using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ChangePermissionLevelSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ChangePermissionLevelSelectionItem
    {
        public ChangePermissionLevelList ChangePermissionLevelList { get; set; }

        public ChangePermissionLevelSelectionItem Clone()
        {
            ChangePermissionLevelSelectionItem copied = (ChangePermissionLevelSelectionItem)MemberwiseClone();
            copied.ChangePermissionLevelList = ChangePermissionLevelList == null ? null : ChangePermissionLevelList.Clone();
            return copied;
        }
    }
}
