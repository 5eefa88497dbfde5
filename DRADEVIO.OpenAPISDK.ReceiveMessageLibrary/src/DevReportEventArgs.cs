/*
 * Carries a device report's sender IP and message to report handlers; Report is created up front.
 */
using System;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    public class DevReportEventArgs : EventArgs
    {
        public string IPAddress;

        public OpenAPIMessage Report;

        public DevReportEventArgs():base()
        {
            Report = new OpenAPIMessage();
        }

    }
}
