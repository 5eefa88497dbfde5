/*
 * Converts the authenticate exchange in both directions. An incoming DevReqExtAuthenticate becomes
 * a ReqAuthenticate for the SDK side, and the SDK's ResAuthenticate becomes the
 * DevResExtAuthenticate that is sent back. Each direction lists name pairs in a table, creates an
 * empty destination and lets CopyValue.CopyTo fill it.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    class EventAuthenticateParameter
    {
        //==========================================================================
        //Request
        //==========================================================================
        /// <summary>
        /// DevReqExtAuthenticate ---> ReqAuthenticate 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // There are six rows. Column 0 is the DevReqExtAuthenticate member that is read, and
            // column 1 is the ReqAuthenticate member that is written. The trailing comma after the
            // last row is legal in a C# array initializer and adds no row.
            string[,] support = new string[,]
            {
                {
                    "DevReqExtAuthenticate.Session",
                    "ReqAuthenticate.Session"
                },
                {
                    "DevReqExtAuthenticate.ApplicationRegistration",
                    "ReqAuthenticate.ApplicationRegistration"
                },
                {
                    "DevReqExtAuthenticate.DeviceInformation",
                    "ReqAuthenticate.DeviceInformation"
                },
                {
                    "DevReqExtAuthenticate.User",
                    "ReqAuthenticate.User"
                },
                {
                    "DevReqExtAuthenticate.CustomAuthValue",
                    "ReqAuthenticate.CustomAuthValue"
                },
                {
                    "DevReqExtAuthenticate.LoginInfo",
                    "ReqAuthenticate.LoginInfo"
                },
            };

            ReqAuthenticate app = new ReqAuthenticate();
            new Convert.CopyValue().CopyTo(false, support, input, app);
            return app;
        }

        //==========================================================================
        //Response
        //==========================================================================
        /// <summary>
        /// ResAuthenticate ---> DevResExtAuthenticate 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // Column 0 still names the message type, which is now the destination, and column 1
            // the SDK type. The column order matches the request table even though the direction
            // is reversed. Only Result and User are mapped back.
            string[,] support = new string[,]
            {
                {
                    "DevResExtAuthenticate.Result",
                    "ResAuthenticate.Result"
                },
            {
                "DevResExtAuthenticate.User",
                "ResAuthenticate.User"
            },
            };
            DevResExtAuthenticate message = new DevResExtAuthenticate();
            // true is passed here, where the destination is a message-library object. This matches
            // the other ToResMessage converters.
            new Convert.CopyValue().CopyTo(true, support, input, message);
            return message;
        }
    }
}
