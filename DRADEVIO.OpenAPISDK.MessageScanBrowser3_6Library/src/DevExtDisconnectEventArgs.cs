using System;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtDisconnectNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Disconnect report event arguments
    /// </summary>
    public class DevExtDisconnectEventArgs : EventArgs
    {
        /// <summary>
        /// Address of the device that sent the report
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// Report from the device
        /// </summary>
        public DevRptExtDisconnect Report;
    }
}
