namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Containers for the event.
    /// </summary>
    public class WebServicesAccessInfoScreenItemsEventArgs : ScanDevRequestEventArgs
    {
        #region Fields

        /// <summary>
        /// Request target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.WebServicesAccessInfoScreenItemsRequest m_Request;

        /// <summary>
        /// Response target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.WebServicesAccessInfoScreenItemsResponse m_Response;

        #endregion
        #region constructors and destructor

        /// <summary>
        /// Initialize the instance of WebServicesAccessInfoScreenItemsEventArgs class.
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
        /// <param name="appllcationSettingInfo">
        /// Notification of setting update of each functions of the OpenAPI application.
        /// </param>
        public WebServicesAccessInfoScreenItemsEventArgs(
                string ipAddress,
                string macAddress,
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request,
                DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo appllcationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // The raw request is wrapped once here and shared by all handlers.
            m_Request = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.WebServicesAccessInfoScreenItemsRequest(
                request);
            // A fresh, empty response per event; handlers supply its values.
            m_Response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.WebServicesAccessInfoScreenItemsResponse();
        } //constructor

        #endregion
        #region Properties

        /// <summary>
        /// Get request target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.WebServicesAccessInfoScreenItemsRequest Request
        {
            // Read-only reference to the wrapped request.
            get { return m_Request; }
        } //Request

        /// <summary>
        /// Get response target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.WebServicesAccessInfoScreenItemsResponse Response
        {
            // No setter: handlers must write into this instance.
            get { return m_Response; }
        } //Response

        #endregion
    } //WebServicesAccessInfoScreenItemsEventArgs
} //DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
