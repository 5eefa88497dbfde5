using System;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Get Data request event arguments: the device's request and the application's response
    /// </summary>
    public class DevExtGetDataEventArgs : EventArgs
    {
        /// <summary>
        /// Address of the device that sent the request
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// Request from the device
        /// </summary>
        public DevReqExtGetData Request;
        /// <summary>
        /// Response to the device (set by the event handler)
        /// </summary>
        public DevResExtGetData Response;
    }
}
