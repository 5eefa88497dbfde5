namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Containers for the event.
    /// </summary>
    public class JobTicketScreenItemsRequestEventArgs : ScanDevRequestEventArgs
    {
        #region Fields

        /// <summary>
        /// Request target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.JobTicketScreenItemsRequest m_Request;

        /// <summary>
        /// Response target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.JobTicketScreenItemsResponse m_Response;

        #endregion
        #region Constructors and destructor

        /// <summary>
        /// Initialize the instance of JobTicketScreenItemsRequestEventArgs class.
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
        public JobTicketScreenItemsRequestEventArgs(
            string ipAddress,
            string macAddress,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request,
            DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The raw request is wrapped once for all handlers of this event.
            m_Request = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.JobTicketScreenItemsRequest(
                request);
            // A new empty response per event keeps results of earlier requests out of this one.
            m_Response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.JobTicketScreenItemsResponse();
        } //constructor

        #endregion
        #region Properties

        /// <summary>
        /// Get request target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.JobTicketScreenItemsRequest Request
        {
            // Read-only reference to the wrapped request.
            get { return m_Request; }
        } //Request

        /// <summary>
        /// Get response target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.JobTicketScreenItemsResponse Response
        {
            // Handlers populate this shared response in place; there is no setter.
            get { return m_Response; }
        } //Response

        #endregion
    } //JobTicketScreenItemsRequestEventArgs
} //DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
