using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Proxy used for the requests.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ProxySetting
    {
        public bool Enable { get; set; }

        public string ProxyAddress { get; set; }

        [XmlIgnore]
        public System.Net.NetworkCredential Credentials { get; set; }

        public string UseSetting { get; set; }

        public string UseAuthentication { get; set; }

        public string IpAddress { get; set; }

        public string PortNumber { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public ProxySetting()
        {
        }

        /// <summary>
        /// Proxy on/off and address.
        /// </summary>
        public ProxySetting(bool enable, string proxyAddress)
        {
            Enable = enable;
            ProxyAddress = proxyAddress;
        }

        /// <summary>
        /// Proxy on/off, address and credentials.
        /// </summary>
        public ProxySetting(bool enable, string proxyAddress, System.Net.NetworkCredential credentials)
        {
            Enable = enable;
            ProxyAddress = proxyAddress;
            Credentials = credentials;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ProxySetting Clone()
        {
            ProxySetting value = (ProxySetting)MemberwiseClone();
            return value;
        }
    }
}
