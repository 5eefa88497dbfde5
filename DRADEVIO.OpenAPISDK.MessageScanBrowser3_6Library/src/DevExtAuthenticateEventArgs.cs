using System;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Optional Authentication request event arguments: the device's request and the application's response
    /// </summary>
    public class DevExtAuthenticateEventArgs : EventArgs
    {
        /// <summary>
        /// Address of the device that sent the request
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// Request from the device
        /// </summary>
        public DevReqExtAuthenticate Request;
        /// <summary>
        /// Response to the device (set by the event handler)
        /// </summary>
        public DevResExtAuthenticate Response;
    }
}
