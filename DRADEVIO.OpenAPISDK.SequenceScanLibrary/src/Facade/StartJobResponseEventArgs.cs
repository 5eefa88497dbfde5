using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Scan data transmission information acquisition response
    /// </summary>
    public class StartJobResponseEventArgs : ScanAppResponseEventArgs
    {
        /// <summary>
        /// Authentication device reception request
        /// </summary>
        private StartJobRequest m_StartJobRequest;
        /// <summary>
        /// IP address
        /// </summary>
        private string m_IPAddress;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="request">Authentication device reception request</param> 
        public StartJobResponseEventArgs(StartJobRequest request) : base()
        {
            // The message name is fixed for this response type.
            m_MessageName = "AppResExtStartJob";
            m_StartJobRequest = request;
            // The address starts as an empty string rather than null. It changes only if
            // SetIPAddress is called, which the summary ties to successful processing.
            m_IPAddress = string.Empty;
        }


        /// <summary>
        /// Acquired IP address <br />
        /// Set if processing is successful
        /// </summary>
        /// <param name="ipAddress">IP address</param> 
        internal void SetIPAddress(string ipAddress)
        {
            this.m_IPAddress = ipAddress;
        }


        /// <summary>
        /// Authentication device reception request
        /// </summary>
        public StartJobRequest StartJobRequest
        {
            get { return this.m_StartJobRequest; }
        }


        /// <summary>
        /// Acquired IP address
        /// </summary>
        public string IPAddress
        {
            get { return this.m_IPAddress; }
        }

    }
}
