using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Reports received from the device (local listener).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReceiveSetting
    {
        public int Port { get; set; }

        public bool Ssl { get; set; }

        public string CertificateFilePath { get; set; }

        public bool ClientCertificateRequired { get; set; }

        public int Timeout { get; set; }

        public int KeepAliveTimeout { get; set; }

        public SslProtocolType SslProtocolType { get; set; }

        public bool UseProxy { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReceiveSetting Clone()
        {
            ReceiveSetting value = (ReceiveSetting)MemberwiseClone();
            return value;
        }
    }
}
