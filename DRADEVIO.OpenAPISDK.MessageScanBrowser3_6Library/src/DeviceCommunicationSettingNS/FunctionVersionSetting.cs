using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.FunctionVersionSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class FunctionVersionSetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public FunctionVersionSetting Clone()
        {
            FunctionVersionSetting copied = (FunctionVersionSetting)MemberwiseClone();
            copied.FunctionVersion = FunctionVersion == null ? null : FunctionVersion.Clone();
            return copied;
        }
    }
}
