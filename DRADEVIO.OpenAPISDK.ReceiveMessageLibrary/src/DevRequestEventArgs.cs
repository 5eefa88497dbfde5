/*
 * Carries a device request to a handler, which writes its answer into Response; both messages are
 * created up front so neither starts null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    public class DevRequestEventArgs : EventArgs
    {
        public string IPAddress;

        public OpenAPIMessage Request;

        public OpenAPIMessage Response;

        public DevRequestEventArgs():base()
        {
            Request = new OpenAPIMessage();
            Response = new OpenAPIMessage();
        }
    }
}
