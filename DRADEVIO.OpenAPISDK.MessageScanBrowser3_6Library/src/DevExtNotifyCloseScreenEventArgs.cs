using System;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Notify Close Screen report event arguments
    /// </summary>
    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
        /// <summary>
        /// Address of the device that sent the report
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// Report from the device
        /// </summary>
        public DevRptExtNotifyCloseScreen Report;
    }
}
