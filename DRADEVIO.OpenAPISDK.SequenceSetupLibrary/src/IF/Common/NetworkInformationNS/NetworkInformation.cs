using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkInformationNS
{
    /// <summary>
    /// Network Information (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class NetworkInformation
    {
        public string DnsEnable { get; set; }

        public string MacAddress { get; set; }

        public string SubNetworkMacAddress { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public NetworkInformation Clone()
        {
            NetworkInformation value = (NetworkInformation)MemberwiseClone();
            return value;
        }
    }
}
