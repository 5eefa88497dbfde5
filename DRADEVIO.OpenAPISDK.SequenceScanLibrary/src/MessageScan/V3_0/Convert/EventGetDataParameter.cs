/*
 * Converts the get-data exchange. A DevReqExtGetData becomes a ReqGetData for the SDK side, and
 * the SDK's ResGetData becomes the DevResExtGetData reply. It has the largest response table of
 * these event converters, covering screen content such as categories, job ticket data, messages
 * and controls. Both directions build a "Type.Member" name-pair table, create an empty destination
 * and call CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    class EventGetDataParameter
    {
        //==========================================================================
        //Request
        //==========================================================================
        /// <summary>
        /// DevReqExtGetData ---> ReqGetData 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Seven rows, with column 0 read from DevReqExtGetData and column 1 written to
            // ReqGetData. Alongside the common members, Screen, ObtainCondition and Langcode are
            // carried. A row must be added here for any new member to be requested.
            string[,] support = new string[,]
                {
                    {
                        "DevReqExtGetData.ApplicationRegistration",
                        "ReqGetData.ApplicationRegistration"
                    },
                {
                    "DevReqExtGetData.DeviceInformation",
                    "ReqGetData.DeviceInformation"
                },
                {
                    "DevReqExtGetData.Session",
                    "ReqGetData.Session"
                },
                {
                    "DevReqExtGetData.User",
                    "ReqGetData.User"
                },
                {
                    "DevReqExtGetData.Screen",
                    "ReqGetData.Screen"
                },
                {
                    "DevReqExtGetData.ObtainCondition",
                    "ReqGetData.ObtainCondition"
                },
                {
                    "DevReqExtGetData.Langcode",
                    "ReqGetData.Langcode"
                }
                };

            ReqGetData app = new ReqGetData();
            new Convert.CopyValue().CopyTo(false, support, input, app);
            return app;
        }
        //==========================================================================
        //Response
        //==========================================================================
        /// <summary>
        /// ResGetData ---> DevResExtGetData 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // Seven rows, with column 0 naming the DevResExtGetData member that is written and
            // column 1 the ResGetData member that is read. The column order is the same as in the
            // request table although the copy runs the other way. Result, Type, CategoryList,
            // JobTicketData, Message, ControlList and OptionalMessageData are mapped.
            string[,] support = new string[,]
                {
                    {
                        "DevResExtGetData.Result",
                        "ResGetData.Result"
                    },
                {
                    "DevResExtGetData.Type",
                    "ResGetData.Type"
                },
                {
                    "DevResExtGetData.CategoryList",
                    "ResGetData.CategoryList"
                },
                {
                    "DevResExtGetData.JobTicketData",
                    "ResGetData.JobTicketData"
                },
                {
                    "DevResExtGetData.Message",
                    "ResGetData.Message"
                },
                {
                    "DevResExtGetData.ControlList",
                    "ResGetData.ControlList"
                },
                {
                    "DevResExtGetData.OptionalMessageData",
                    "ResGetData.OptionalMessageData"
                }
                };
            // A new reply object is built on each call, so nothing carries over from an earlier
            // response.
            DevResExtGetData message = new DevResExtGetData();
            // The true flag is used for the message-bound direction. The request conversion above
            // passes false.
            new Convert.CopyValue().CopyTo(true, support, input, message);
            return message;
        }
    }
}
