namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Containers for the event.
    /// </summary>
    public class CategoryScreenItemsEventArgs : ScanDevRequestEventArgs
    {
        #region Fields

        /// <summary>
        /// Request target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.CategoryScreenItemsRequest m_Request;

        /// <summary>
        /// Response target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.CategoryScreenItemsResponse m_Response;

        #endregion
        #region Constructors and destructor

        /// <summary>
        /// Initialize the instance of CategoryScreenItemsEventArgs class.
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
        public CategoryScreenItemsEventArgs(
            string ipAddress,
            string macAddress,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request,
            DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The raw device request is wrapped once here; all handlers share this one wrapper.
            m_Request = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.CategoryScreenItemsRequest(
                request);
            // A fresh, empty response is created per event, so nothing carries over from an
            // earlier request.
            m_Response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.CategoryScreenItemsResponse();
        } //constructor

        #endregion
        #region Properties

        /// <summary>
        /// Get request target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.CategoryScreenItemsRequest Request
        {
            // Read-only; the request wrapper is fixed for the life of the event.
            get { return m_Request; }
        } //Request

        /// <summary>
        /// Get response target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.CategoryScreenItemsResponse Response
        {
            // Handlers fill this shared instance; with no setter, replacing it is not possible.
            get { return m_Response; }
        } //Response

        #endregion
    } //CategoryScreenItemsEventArgs
} //DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
