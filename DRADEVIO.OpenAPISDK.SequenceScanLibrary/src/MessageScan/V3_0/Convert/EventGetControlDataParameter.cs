/*
 * Converts a control-data request from the device message types into the SDK request object, and
 * converts the SDK reply back into the device message reply. Receive.OnEventGetControlData calls
 * ToReqSdkIF on the incoming request, hands the result to the application, then passes the
 * application's reply through ToResMessage. Each method creates a new target, lists member pairs
 * in a name table and leaves the copying to CopyValue.CopyTo. Neither table lists FunctionVersion:
 * the handler copies the request's version into the event arguments itself and sets the reply's
 * version afterwards.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// Conversions for the control-data exchange between the device message and the SDK objects.
    /// </summary>
    class EventGetControlDataParameter
    {
        //==========================================================================
        //Request
        //==========================================================================
        /// <summary>
        /// DevReqExtGetControlData ---> ReqGetControlData 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // ObtainCondition and Langcode come in alongside the usual registration, device,
            // session and user members.
            string[,] support = new string[,]
                {
                    {
                        "DevReqExtGetControlData.ApplicationRegistration",
                        "ReqGetControlData.ApplicationRegistration"
                    },
                {
                    "DevReqExtGetControlData.DeviceInformation",
                    "ReqGetControlData.DeviceInformation"
                },
                {
                    "DevReqExtGetControlData.Session",
                    "ReqGetControlData.Session"
                },
                {
                    "DevReqExtGetControlData.User",
                    "ReqGetControlData.User"
                },
                {
                    "DevReqExtGetControlData.ObtainCondition",
                    "ReqGetControlData.ObtainCondition"
                },
                {
                    "DevReqExtGetControlData.Langcode",
                    "ReqGetControlData.Langcode"
                }
                };

            // A new request object is built on each call, so no state from one device event's
            // conversion carries into the next.
            ReqGetControlData app = new ReqGetControlData();
            // In both tables of this class the message-side name is in the first column and the
            // SDK-side name is in the second, whichever way the data moves; the boolean is the
            // only argument that differs between this call and the reply call.
            new Convert.CopyValue().CopyTo(false, support, input, app);
            // The handler stores this as args.Request before the application sees it; if this
            // conversion throws, the handler's catch block sends the standard error reply instead.
            return app;
        }
        //==========================================================================
        //Response
        //==========================================================================
        /// <summary>
        /// ResGetControlData ---> DevResExtGetControlData 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData input)
        {
            // Only Result and SelectionData are returned to the device.
            string[,] support = new string[,]
                {
                    {
                        "DevResExtGetControlData.Result",
                        "ResGetControlData.Result"
                    },
                {
                    "DevResExtGetControlData.SelectionData",
                    "ResGetControlData.SelectionData"
                }
                };
            // The reply object is created here rather than reused from the event, and it has no
            // FunctionVersion row because the handler's finally block always overwrites that
            // member with the configured version.
            DevResExtGetControlData message = new DevResExtGetControlData();
            // The true flag is the SDK-to-device direction.
            new Convert.CopyValue().CopyTo(true, support, input, message);
            // After this returns, the handler passes Result to CheckNackResultByApplication, which
            // reads Result.ResultInfo; a null Result throws there, and the device gets the
            // standard error reply.
            return message;
        }
    }
}
