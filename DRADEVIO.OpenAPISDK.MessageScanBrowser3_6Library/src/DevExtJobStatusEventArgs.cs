using System;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Job Status report event arguments
    /// </summary>
    public class DevExtJobStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Address of the device that sent the report
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// Report from the device
        /// </summary>
        public DevRptExtJobStatus Report;
    }
}
