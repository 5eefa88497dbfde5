using System;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Confirm Start Job request event arguments: the device's request and the application's response
    /// </summary>
    public class DevExtConfirmStartJobEventArgs : EventArgs
    {
        /// <summary>
        /// Address of the device that sent the request
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// Request from the device
        /// </summary>
        public DevReqExtConfirmStartJob Request;
        /// <summary>
        /// Response to the device (set by the event handler)
        /// </summary>
        public DevResExtConfirmStartJob Response;
    }
}
