using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.SendSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class SendSetting
    {
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFile { get; set; }
        public int Timeout { get; set; }
        public OpenAPIVersion OpenAPIVersion { get; set; }
        public OpenAPIAuthentication OpenAPIAuthentication { get; set; }
        public ProxySetting ProxySetting { get; set; }
        public SslProtocolType SslProtocolType { get; set; }

        public SendSetting Clone()
        {
            SendSetting copied = (SendSetting)MemberwiseClone();
            copied.OpenAPIVersion = OpenAPIVersion == null ? null : OpenAPIVersion.Clone();
            copied.OpenAPIAuthentication = OpenAPIAuthentication == null ? null : OpenAPIAuthentication.Clone();
            copied.ProxySetting = ProxySetting == null ? null : ProxySetting.Clone();
            return copied;
        }
    }
}
