namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Containers for the event.
    /// </summary>
    public class PanelDialogItemsRequestEventArgs : ScanDevRequestEventArgs
    {
        #region Fields

        /// <summary>
        /// Request target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.PanelDialogItemsRequest m_Request;

        /// <summary>
        /// Response target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.PanelDialogItemsResponse m_Response;

        #endregion
        #region Constructors and destructor

        /// <summary>
        /// Initialize the instance of PanelDialogItemsRequestEventArgs class.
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
        /// <param name="applicationInfo">
        /// Notification of setting update of each functions of the OpenAPI application.
        /// </param>
        public PanelDialogItemsRequestEventArgs(
            string ipAddress,
            string macAddress,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request,
            DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo applicationInfo)
            : base(ipAddress, macAddress, functionVersion, applicationInfo)
        {
            // The raw request is wrapped once, so all handlers see the same wrapper.
            m_Request = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.PanelDialogItemsRequest(
                request);
            // An empty response is created per event for handlers to fill in.
            m_Response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.PanelDialogItemsResponse();
        } //constructor

        #endregion
        #region Properties

        /// <summary>
        /// Get request target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.PanelDialogItemsRequest Request
        {
            // Read-only reference to the wrapped request.
            get { return m_Request; }
        } //Request

        /// <summary>
        /// Get response target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.PanelDialogItemsResponse Response
        {
            // Handlers modify this instance in place; it cannot be replaced.
            get { return m_Response; }
        } //Response

        /// <summary>
        /// Deprecated. Not to be used.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public new DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo ApplicationSettingInfo
        {
            // Hides the base member with new, so through this type it always yields null; a
            // base-typed reference still reaches the value passed to the constructor.
            get { return null; }
        } //ApplicationSettingInfo

        #endregion
    } //PanelDialogItemsRequestEventArgs
} //DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
