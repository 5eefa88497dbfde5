using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.NetworkInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.NetworkInformationNS.NetworkInformation: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class NetworkInformation
    {
        public string MacAddress { get; set; }
        public string SubNetworkMacAddress { get; set; }
        public string EnableDns { get; set; }

        public NetworkInformation Clone()
        {
            return (NetworkInformation)MemberwiseClone();
        }
    }
}
