namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Containers for events.
    /// </summary>
    public class SessionEndEventArgs : ScanDevReportEventArgs
    {
        #region Fields

        /// <summary>
        /// Report target.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.SessionEndReport m_Report;

        #endregion
        #region Constructors and destructor

        /// <summary>
        /// Initialize the instance of SessionEndEventArgs class.
        /// </summary>
        /// <param name="ipAddress">
        /// IP address of the MFP.
        /// </param>
        /// <param name="macAddress">
        /// MAC address of the MFP.
        /// </param>
        /// <param name="functionVersion">
        /// Function level of the API used on the MFP.
        /// </param>
        /// <param name="report">
        /// Report from the MFP.
        /// </param>
        /// <param name="applicationSettingInfo">
        /// Notification of setting update of each functions of the OpenAPI application.
        /// </param>
        public SessionEndEventArgs(
            string ipAddress,
            string macAddress,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.RptDisconnect report,
            DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // A report carries no response; only this wrapper is exposed to handlers.
            m_Report = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.SessionEndReport(report);
        } //constructor

        #endregion
        #region Properties

        /// <summary>
        /// Get report target.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.SessionEndReport Report
        {
            // Read-only; the report wrapper is fixed for the life of the event.
            get { return m_Report; }
        } //Report

        #endregion
    } //SessionEndEventArgs
} //DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
