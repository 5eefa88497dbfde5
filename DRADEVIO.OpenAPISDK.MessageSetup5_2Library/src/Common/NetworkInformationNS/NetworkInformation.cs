// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkInformationNS.NetworkInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.NetworkInformationNS
{
    /// <summary>
    /// Network information (message data shared by several messages).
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
