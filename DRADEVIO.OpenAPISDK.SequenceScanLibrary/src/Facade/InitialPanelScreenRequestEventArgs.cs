namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Containers for the event.
    /// </summary>
    public class InitialPanelScreenRequestEventArgs : ScanDevRequestEventArgs
    {
        #region Fields

        /// <summary>
        /// Request target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.InitialPanelScreenRequest m_Request;

        /// <summary>
        /// Response target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.PanelScreenResponse m_Response;

        #endregion
        #region constructors and destructor

        /// <summary>
        /// Initialize the instance of InitialPanelScreenRequestEventArgs class.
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
        public InitialPanelScreenRequestEventArgs(
            string ipAddress,
            string macAddress,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen request,
            DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo appllcationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // The screen request is wrapped once at construction for every handler.
            m_Request = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.InitialPanelScreenRequest(
                request);
            // The same response type as the regular panel screen request is used, so one handler
            // shape can serve both events.
            m_Response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.PanelScreenResponse();
        } //constructor

        #endregion
        #region Properties

        /// <summary>
        /// Get request target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.InitialPanelScreenRequest Request
        {
            // Read-only reference to the wrapped request.
            get { return m_Request; }
        } //Request

        /// <summary>
        /// Get response target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.PanelScreenResponse Response
        {
            // Handlers fill this shared response in place; there is no setter.
            get { return m_Response; }
        } //Response

        #endregion
    } //InitialPanelScreenRequestEventArgs
} //DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
