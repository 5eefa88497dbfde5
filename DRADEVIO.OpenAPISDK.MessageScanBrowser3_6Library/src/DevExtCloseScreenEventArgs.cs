using System;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Close Screen request event arguments: the device's request and the application's response
    /// </summary>
    public class DevExtCloseScreenEventArgs : EventArgs
    {
        /// <summary>
        /// Address of the device that sent the request
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// Request from the device
        /// </summary>
        public DevReqExtCloseScreen Request;
        /// <summary>
        /// Response to the device (set by the event handler)
        /// </summary>
        public DevResExtCloseScreen Response;
    }
}
