using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// Common base for device request event data: the printer's IP address, MAC address and API
    /// version, set once in the constructor and read-only afterwards.
    /// </summary>
    public abstract class DevRequestEventArgs : EventArgs
    {
        String m_IPAddress;
        String m_MacAddress;
        FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="ipAddress">IP Address of MFP.</param>
        /// <param name="macAddress">MAC Address of MFP.</param>
        /// <param name="functionVersion">MFP OS API Version. Details are shown <a href="tag/FunctionVersion.html">here</a>.</param>
        public DevRequestEventArgs(
                            String ipAddress,
                            String macAddress,
                            FunctionVersion functionVersion)
        {
            // The values are stored as given, without null checks, so any of them may be null.
            this.m_IPAddress = ipAddress;
            this.m_MacAddress = macAddress;
            this.m_FunctionVersion = functionVersion;
        }

        /// <summary>
        /// IP Address
        /// </summary>
        public String IPAddress
        {
            get
            {
                return this.m_IPAddress;
            }
        }

        /// <summary>
        /// MAC Address
        /// </summary>
        public String MacAddress
        {
            get
            {
                return this.m_MacAddress;
            }
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
        }

    }
}
