/*
 * Converts the get-screen request from device message form into the SDK request, and converts the
 * SDK screen reply back into message form, following the same two-step pattern as the other event
 * converters. Receive.OnEventGetScreen calls ToReqSdkIF before raising the application's event and
 * calls ToResMessage on the reply afterwards. Each method fills a new target from a table of
 * member-name pairs through CopyValue.CopyTo; FunctionVersion is handled by the caller, not by
 * these tables.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// Conversions for the get-screen exchange.
    /// </summary>
    class EventGetScreenParameter
    {
        //==========================================================================
        //Request
        //==========================================================================
        /// <summary>
        /// DevReqExtGetScreen ---> ReqGetScreen 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // EventInfo is carried over here in place of the ObtainCondition used by the data
            // requests.
            string[,] support = new string[,]
            {
                {
                    "DevReqExtGetScreen.ApplicationRegistration",
                    "ReqGetScreen.ApplicationRegistration"
                },
                {
                    "DevReqExtGetScreen.DeviceInformation",
                    "ReqGetScreen.DeviceInformation"
                },
                {
                    "DevReqExtGetScreen.Session",
                    "ReqGetScreen.Session"
                },
                {
                    "DevReqExtGetScreen.User",
                    "ReqGetScreen.User"
                },
                {
                    "DevReqExtGetScreen.EventInfo",
                    "ReqGetScreen.EventInfo"
                },
                {
                    "DevReqExtGetScreen.Langcode",
                    "ReqGetScreen.Langcode"
                }
                };
            // A new target is built on each call, and the table uses the same layout as the other
            // converters: message-side name first, SDK-side name second.
            ReqGetScreen app = new ReqGetScreen();
            // Any exception from this copy is caught by the handler and turned into the standard
            // error reply for the GetScreen event.
            new Convert.CopyValue().CopyTo(false, support, input, app);
            return app;
        }
        //==========================================================================
        //Response
        //==========================================================================
        /// <summary>
        /// ResGetScreen ---> DevResExtGetScreen 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // The reply carries Result and Screen only.
            string[,] support = new string[,]
            {
                {
                    "DevResExtGetScreen.Result",
                    "ResGetScreen.Result"
                },
                {
                    "DevResExtGetScreen.Screen",
                    "ResGetScreen.Screen"
                }
            };
            // Built new for each reply; the handler's finally block then sets its FunctionVersion
            // to the locally configured version, which this table does not map.
            DevResExtGetScreen message = new DevResExtGetScreen();
            // The true flag is the SDK-to-device direction.
            new Convert.CopyValue().CopyTo(true, support, input, message);
            // The handler then runs CheckNackResultByApplication on Result, so a reply whose
            // ResultInfo is "2" always leaves with error code "1", and one with no ErrorInfo
            // throws into the error path.
            return message;
        }
    }
}
