/*
 * Converts the connect exchange. A DevReqExtConnect becomes a ReqConnect for the SDK side, and the
 * SDK's ResConnect becomes the DevResExtConnect reply. Each direction pairs member names in a
 * table and lets CopyValue.CopyTo fill a newly created destination.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    class EventConnectParameter
    {
        //==========================================================================
        //Request
        //==========================================================================
        /// <summary>
        /// DevReqExtConnect ---> ReqConnect 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Three rows. The request maps ApplicationRegistration, DeviceInformation and
            // Langcode, but no Session or User members, unlike the other event converters here.
            string[,] support = new string[,]
            {
                {
                    "DevReqExtConnect.ApplicationRegistration",
                    "ReqConnect.ApplicationRegistration"
                },
                {
                    "DevReqExtConnect.DeviceInformation",
                    "ReqConnect.DeviceInformation"
                },
                {
                    "DevReqExtConnect.Langcode",
                    "ReqConnect.Langcode"
                }
            };

            ReqConnect app = new ReqConnect();
            new Convert.CopyValue().CopyTo(false, support, input, app);
            return app;
        }
        //==========================================================================
        //Response
        //==========================================================================
        /// <summary>
        /// ResConnect ---> DevResExtConnect 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS.ResConnect input)
        {
            // The reply maps Result and Session. This is the only response table in these
            // converters that sends a Session back. Column 0 names the DevResExtConnect member
            // that is written.
            string[,] support = new string[,]
            {
                {
                    "DevResExtConnect.Result",
                    "ResConnect.Result"
                },
           {
                "DevResExtConnect.Session",
                "ResConnect.Session"
            },
         };
            DevResExtConnect message = new DevResExtConnect();
            // true is passed because the destination is the message-library object.
            new Convert.CopyValue().CopyTo(true, support, input, message);
            return message;
        }
    }
}
