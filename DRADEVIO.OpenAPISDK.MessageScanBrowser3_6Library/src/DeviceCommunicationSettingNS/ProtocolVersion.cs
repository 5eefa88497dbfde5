using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ProtocolVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }

        public ProtocolVersion Clone()
        {
            return (ProtocolVersion)MemberwiseClone();
        }
    }
}
