using System;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Connect request event arguments: the device's request and the application's response
    /// </summary>
    public class DevExtConnectEventArgs : EventArgs
    {
        /// <summary>
        /// Address of the device that sent the request
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// Request from the device
        /// </summary>
        public DevReqExtConnect Request;
        /// <summary>
        /// Response to the device (set by the event handler)
        /// </summary>
        public DevResExtConnect Response;
    }
}
