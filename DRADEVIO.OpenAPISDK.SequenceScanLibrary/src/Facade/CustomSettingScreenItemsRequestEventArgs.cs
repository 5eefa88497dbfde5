namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Containers for the event.
    /// </summary>
    public class CustomSettingScreenItemsRequestEventArgs : ScanDevRequestEventArgs
    {
        #region Fields

        /// <summary>
        /// Request target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.CustomSettingScreenItemsRequest m_Request;

        /// <summary>
        /// Response target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.CustomSettingScreenItemsResponse m_Response;

        #endregion
        #region Constructors and destructor

        /// <summary>
        /// Initialize the instance of CustomSettingScreenItemsRequestEventArgs class.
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
        public CustomSettingScreenItemsRequestEventArgs(
            string ipAddress,
            string macAddress,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request,
            DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The incoming request is wrapped once, at construction, for all handlers.
            m_Request = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.CustomSettingScreenItemsRequest(
                request);
            // The response starts empty and is populated by handlers before the caller reads it
            // back.
            m_Response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.CustomSettingScreenItemsResponse();
        } //constructor

        #endregion
        #region Properties

        /// <summary>
        /// Get request target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.CustomSettingScreenItemsRequest Request
        {
            // Read-only reference to the wrapped request.
            get { return m_Request; }
        } //Request

        /// <summary>
        /// Get response target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.CustomSettingScreenItemsResponse Response
        {
            // No setter: the caller keeps this exact instance, so changes must be made on it.
            get { return m_Response; }
        } //Response

        #endregion
    } //CustomSettingScreenItemsRequestEventArgs
} //DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
