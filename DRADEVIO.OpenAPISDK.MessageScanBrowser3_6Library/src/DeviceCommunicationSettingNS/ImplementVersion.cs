using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.ImplementVersion: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ImplementVersion
    {
        public string Core { get; set; }
        public string DeviceCustomize { get; set; }

        public ImplementVersion Clone()
        {
            return (ImplementVersion)MemberwiseClone();
        }
    }
}
