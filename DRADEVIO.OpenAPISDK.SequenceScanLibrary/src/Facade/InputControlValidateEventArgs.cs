namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Containers for the event.
    /// </summary>
    public class InputControlValidateEventArgs : ScanDevRequestEventArgs
    {
        #region Fields

        /// <summary>
        /// Request target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.InputControlValidateRequest m_Request;

        /// <summary>
        /// Response target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.InputControlValidateResponse m_Response;

        #endregion
        #region Constructors and destructor

        /// <summary>
        /// Initialize the instance of InputControlValidateEventArgs class.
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
        public InputControlValidateEventArgs(
            string ipAddress,
            string macAddress,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request,
            DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The value to check arrives in the raw request and is wrapped once here.
            m_Request = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.InputControlValidateRequest(
                request);
            // An empty response is created for each check; handlers record their verdict on it.
            m_Response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.InputControlValidateResponse();
        } //constructor

        #endregion
        #region Properties

        /// <summary>
        /// Get request target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.InputControlValidateRequest Request
        {
            // Read-only reference to the wrapped request.
            get { return m_Request; }
        } //Request

        /// <summary>
        /// Get response target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.InputControlValidateResponse Response
        {
            // Handlers write the check result into this instance; it cannot be replaced.
            get { return m_Response; }
        } //Response

        #endregion
    } //InputControlValidateEventArgs
} //DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
