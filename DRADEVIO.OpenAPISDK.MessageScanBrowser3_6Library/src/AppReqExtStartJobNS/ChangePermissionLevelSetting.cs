using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.ChangePermissionLevelSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ChangePermissionLevelSetting
    {
        public string Value { get; set; }

        public ChangePermissionLevelSetting Clone()
        {
            return (ChangePermissionLevelSetting)MemberwiseClone();
        }
    }
}
