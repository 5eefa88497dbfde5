namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// EventArgs class.
    /// </summary>
    public class MessageScreenItemsRequestEventArgs : ScanDevRequestEventArgs
    {
        #region Fields

        /// <summary>
        /// Retrieve message screen value request.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.MessageScreenItemsRequest m_Request;

        /// <summary>
        /// Response to the value of the message screen retrieval request.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.MessageScreenItemsResponse m_Response;

        #endregion
        #region Constructors and destructor

        /// <summary>
        /// Initialize the instance of MessageScreenItemsRequestEventArgs class.
        /// </summary>
        /// <param name = "ipAddress">
        /// IP address of the MFP.
        /// </param>
        /// <param name = "macAddress">
        /// MAC address of the MFP.
        /// </param>
        /// <param name = "functionVersion">
        /// Function level of the API used by MFP.
        /// </param>
        /// <param name = "request">
        /// Request from the MFP.
        /// </param>
        /// <param name = "appllcationSettingInfo">
        /// Notification of updated settings of each function of the OpenAPI application.
        /// </param>
        public MessageScreenItemsRequestEventArgs(
            string ipAddress,
            string macAddress,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request,
            DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo appllcationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // The raw request is wrapped at construction and shared by every handler.
            m_Request = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.MessageScreenItemsRequest(
                request);
            // The response begins empty; handlers supply the screen values that the caller reads
            // back afterwards.
            m_Response =
                new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.MessageScreenItemsResponse();
        } //constructor

        #endregion
        #region Properties

        /// <summary>
        /// Get value of message screen retrieve request.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.MessageScreenItemsRequest Request
        {
            // Read-only; the request wrapper cannot be swapped after construction.
            get { return m_Request; }
        } //Request


        /// <summary>
        /// Get message screen value retrieval request response value.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.MessageScreenItemsResponse Response
        {
            // No setter: handlers must fill this instance rather than assign a new one.
            get { return m_Response; }
        } //Response

        #endregion
    } //MessageScreenItemsRequestEventArgs
} //DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
