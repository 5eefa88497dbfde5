/*
 * Carries the connection settings used for requests to the device: port, SSL flag, optional
 * certificate file, timeout, OpenAPI version and authentication, proxy, SSL protocol type and
 * certificate pinning. XmlSerializer requires a parameterless constructor once other constructors
 * exist, so the empty one is kept for it. The two other constructors fill the common fields;
 * neither sets SslProtocolType or CertPinning, which keep their defaults until assigned. Clone
 * copies the object memberwise, which duplicates the int, bool and string values, and then
 * replaces the four nested references, when non-null, with their own Clone results.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertPinningNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Requests sent to the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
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

        public CertPinning CertPinning { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public SendSetting()
        {
        }

        /// <summary>
        /// Port, SSL, timeout (ms), OpenAPI version, OpenAPI user and proxy.
        /// </summary>
        public SendSetting(int port, bool ssl, int timeout, OpenAPIVersion openAPIVersion, OpenAPIAuthentication openAPIAuthentication, ProxySetting proxySetting)
        {
            // Arguments are stored as given, with no range or null check, so a negative port or
            // timeout, or a null OpenAPIVersion, passes through unchanged.
            Port = port;
            Ssl = ssl;
            Timeout = timeout;
            OpenAPIVersion = openAPIVersion;
            OpenAPIAuthentication = openAPIAuthentication;
            ProxySetting = proxySetting;
        }

        /// <summary>
        /// As above, with the certificate file for SSL.
        /// </summary>
        public SendSetting(int port, bool ssl, int timeout, OpenAPIVersion openAPIVersion, OpenAPIAuthentication openAPIAuthentication, ProxySetting proxySetting, string certificateFile)
        {
            Port = port;
            Ssl = ssl;
            Timeout = timeout;
            OpenAPIVersion = openAPIVersion;
            OpenAPIAuthentication = openAPIAuthentication;
            ProxySetting = proxySetting;
            // This is the only difference from the six-argument constructor, where CertificateFile
            // stays null.
            CertificateFile = certificateFile;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SendSetting Clone()
        {
            SendSetting value = (SendSetting)MemberwiseClone();
            if (OpenAPIVersion != null) value.OpenAPIVersion = OpenAPIVersion.Clone();
            if (OpenAPIAuthentication != null) value.OpenAPIAuthentication = OpenAPIAuthentication.Clone();
            if (ProxySetting != null) value.ProxySetting = ProxySetting.Clone();
            if (CertPinning != null) value.CertPinning = CertPinning.Clone();
            return value;
        }
    }
}
