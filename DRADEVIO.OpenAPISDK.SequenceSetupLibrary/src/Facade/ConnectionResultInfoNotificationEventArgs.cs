//##############################################################################################
// SetupLibrary_ConnectionResultInfoNotificationEventArgs.cs
//----------------------------------------------------------------------------------------------


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Event data for a device's connection result notification. The base class keeps the device's
    /// IP address, MAC address and function version. The raw notification is wrapped once in the
    /// constructor in a ConnectionResultInfoNotificationReport, and that wrapper is exposed
    /// read-only through Report, so it does not change afterwards.
    /// </summary>
    public class ConnectionResultInfoNotificationEventArgs : SetupDevReportEventArgs
    {
        private Facade.DevRequests.ConnectionResultInfoNotificationReport m_Report;

        public ConnectionResultInfoNotificationEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo report)
            : base(ipAddress, macAddress, functionVersion)
        {
            m_Report = new DevRequests.ConnectionResultInfoNotificationReport(report);
        }

        public DevRequests.ConnectionResultInfoNotificationReport Report 
        {
            get { return m_Report; }
        }
    }
}
