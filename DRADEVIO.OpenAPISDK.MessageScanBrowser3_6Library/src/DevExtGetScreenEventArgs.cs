using System;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Get Screen request event arguments: the device's request and the application's response
    /// </summary>
    public class DevExtGetScreenEventArgs : EventArgs
    {
        /// <summary>
        /// Address of the device that sent the request
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// Request from the device
        /// </summary>
        public DevReqExtGetScreen Request;
        /// <summary>
        /// Response to the device (set by the event handler)
        /// </summary>
        public DevResExtGetScreen Response;
    }
}
