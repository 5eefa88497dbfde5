namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Containers for the event.
    /// </summary>
    public class AuthenticationScreenItemsRequestEventArgs : ScanDevRequestEventArgs
    {
        #region Fields

        /// <summary>
        /// Request target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.AuthenticationScreenItemsRequest m_Request;

        /// <summary>
        /// Response target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.AuthenticationScreenItemsResponse m_Response;

        #endregion
        #region Constructors and destructor

        /// <summary>
        /// Initialize the instance of AuthenticationScreenItemsRequestEventArgs class.
        /// </summary>
        /// <param name="ipAddress">
        /// IP address of the MFP.
        /// </param>
        /// <param name="macAddress">
        /// MAC address of the MFP.
        /// </param>
        /// <param name="functionVersion">
        /// Function level of the API used at the MFP.
        /// </param>
        /// <param name="request">
        /// Request from the MFP.
        /// </param>
        /// <param name="applicationSettingInfo">
        /// Notification of setting update of each functions of the OpenAPI application.
        /// </param>
        public AuthenticationScreenItemsRequestEventArgs(
            string ipAddress,
            string macAddress,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request,
            DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The raw device request is wrapped at construction so handlers never touch the
            // interface type directly.
            m_Request = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.AuthenticationScreenItemsRequest(
                request);
            // The response starts empty; handlers fill it in, and the same instance is what the
            // caller reads back after the event.
            m_Response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.AuthenticationScreenItemsResponse();
        } //constructor

        #endregion
        #region Properties

        /// <summary>
        /// Get request target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.AuthenticationScreenItemsRequest Request
        {
            // Read-only reference; handlers read the request but cannot replace it.
            get { return m_Request; }
        } //Request

        /// <summary>
        /// Get response target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.AuthenticationScreenItemsResponse Response
        {
            // No setter: handlers must modify this instance in place rather than assign a new
            // response.
            get { return m_Response; }
        } //Response

        #endregion
    } //AuthenticationScreenItemsRequestEventArgs
} //DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
