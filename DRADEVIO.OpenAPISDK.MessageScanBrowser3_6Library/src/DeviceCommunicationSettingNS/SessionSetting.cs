using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.SessionSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class SessionSetting
    {
        public bool AutoNumberSetting { get; set; }
        public int ConfirmSessionTimer { get; set; }

        public SessionSetting Clone()
        {
            return (SessionSetting)MemberwiseClone();
        }
    }
}
