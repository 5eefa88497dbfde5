namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Containers for the event.
    /// </summary>
    public class PanelDialogCloseEventArgs : ScanDevRequestEventArgs
    {
        #region Fields

        /// <summary>
        /// Target to be close.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.PanelDialogCloseReport m_Report;

        #endregion
        #region Constructors and destructor

        /// <summary>
        /// Initialize the instance of PanelDialogCloseEventArgs class.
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
        /// <param name="report">
        /// Request from the MFP.
        /// </param>
        /// <param name="applicationSettingInfo">
        /// Notification of setting update of each functions of the OpenAPI application.
        /// </param>
        public PanelDialogCloseEventArgs(
            string ipAddress,
            string macAddress,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen report,
            DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The report is wrapped once here, so every handler reading Report sees the same
            // wrapper instance for this event.
            m_Report = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.PanelDialogCloseReport(
                report);
        } //constructor

        #endregion
        #region Properties

        /// <summary>
        /// Get target to be close.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests.PanelDialogCloseReport Report
        {
            // Read-only; the wrapper cannot be swapped after construction, only its own members
            // can be read.
            get { return m_Report; }
        }

        /// <summary>
        /// Deprecated. Not to be used.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public new DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo ApplicationSettingInfo
        {
            // This hides the base member with new, so reading it through this type always yields
            // null; reading it through a base-typed reference still reaches the base value.
            get { return null; }
        } //ApplicationSettingInfo

        #endregion
    } //PanelDialogCloseEventArgs
} //DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
