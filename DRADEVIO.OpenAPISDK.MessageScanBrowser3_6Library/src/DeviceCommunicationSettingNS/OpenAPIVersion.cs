using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.OpenAPIVersion: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OpenAPIVersion
    {
        public ProtocolVersion ProtocolVersion { get; set; }
        public ImplementVersion ImplementVersion { get; set; }

        public OpenAPIVersion Clone()
        {
            OpenAPIVersion copied = (OpenAPIVersion)MemberwiseClone();
            copied.ProtocolVersion = ProtocolVersion == null ? null : ProtocolVersion.Clone();
            copied.ImplementVersion = ImplementVersion == null ? null : ImplementVersion.Clone();
            return copied;
        }
    }
}
