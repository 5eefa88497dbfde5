namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Containers for the event.
    /// </summary>
    public class ScanSettingScreenCloseEventArgs : ScanDevRequestEventArgs
    {
        #region Fields

        /// <summary>
        /// Request target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.ScanSettingScreenCloseRequest m_Request;

        /// <summary>
        /// Response target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.ScanSettingScreenCloseResponse m_Response;

        #endregion
        #region Constructors and destructor

        /// <summary>
        /// Initialize the instance of ScanSettingScreenCloseEventArgs class.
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
        /// <param name="applicationSetting">
        /// Notification of setting update of each functions of the OpenAPI application.
        /// </param>
        public ScanSettingScreenCloseEventArgs(
                    string ipAddress,
                    string macAddress,
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen request,
                    DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo applicationSetting)
            : base(ipAddress, macAddress, functionVersion, applicationSetting)
        {
            // The close request is wrapped once at construction for every handler.
            m_Request = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.ScanSettingScreenCloseRequest(
                request);
            // A new empty response per event for handlers to fill.
            m_Response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.ScanSettingScreenCloseResponse();
        } //constructor

        #endregion
        #region Properties

        /// <summary>
        /// Get request target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.ScanSettingScreenCloseRequest Request
        {
            // Read-only reference to the wrapped request.
            get { return m_Request; }
        } //Request

        /// <summary>
        /// Get response target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.ScanSettingScreenCloseResponse Response
        {
            // Handlers modify this shared instance; there is no setter.
            get { return m_Response; }
        } //Response

        #endregion
    } //ScanSettingScreenCloseEventArgs
} //DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
