/*
 * Holds the main and sub-network MAC addresses as plain strings plus a DNS flag, none of which is
 * validated or formatted.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class NetworkInfo
    {
        private string m_MacAddress;
        private string m_SubNetworkMacAddress;
        private bool m_EnableDns;

        public NetworkInfo()
        {
            // Strings start empty rather than null and DNS starts disabled, so a fresh instance
            // can be read without null checks.
            m_MacAddress = string.Empty;
            m_SubNetworkMacAddress = string.Empty;
            m_EnableDns = false;
        }

        /// <summary>
        /// MacAddress
        /// </summary>
        public string MacAddress
        {
            get { return m_MacAddress; }
            set { m_MacAddress = value; }
        }

        /// <summary>
        /// SubNetworkMacAddress
        /// </summary>
        public string SubNetworkMacAddress
        {
            get { return m_SubNetworkMacAddress; }
            set { m_SubNetworkMacAddress = value; }
        }

        public bool EnableDns
        {
            get { return m_EnableDns; }
            set { m_EnableDns = value; }
        }
    }
}
