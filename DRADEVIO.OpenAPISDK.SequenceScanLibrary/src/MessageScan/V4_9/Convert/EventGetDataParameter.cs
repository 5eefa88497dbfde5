/*
 * Converts a get-data exchange between the message library and the common interface layer.
 * ToReqSdkIF maps a DevReqExtGetData onto a new ReqGetData. ToResMessage maps a ResGetData onto a
 * new DevResExtGetData. Both methods build a path table, create the output, call CopyValue.CopyTo
 * (false for the request, true for the response) and return the output. The response table is the
 * largest in these converters apart from device information.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// Stateless holder for the two static converters.
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// Empty constructor; callers use the static methods.
        /// </summary>
        public EventGetDataParameter()
        {
        }

#region "ToReqSDKIF"
        /// <summary>
        /// Creates a ReqGetData from the device request.
        /// </summary>
        static public ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Eight same-named pairs. Screen, ControlValueList and ObtainCondition are included,
            // so the common layer receives the screen context and the values entered on it. The
            // DevReqExtGetData path comes first.
            string[,] attrCopyMap = {
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                { "DevReqExtGetData.Session", "ReqGetData.Session" },
                { "DevReqExtGetData.User", "ReqGetData.User" },
                { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList" },
                { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition" },
                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" },
            };

            //  Generate common interface layer information
            ReqGetData output = new ReqGetData();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(false, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
#region "ToResMessage"
        /// <summary>
        /// Reverse direction: the common layer's ResGetData becomes the message-library
        /// DevResExtGetData.
        /// </summary>
        static public DevResExtGetData ToResMessage(ResGetData input)
        {
            // Ten pairs are listed, from Result through State. The first column still names
            // DevResExtGetData although it is the output type. A response field without a row here
            // is not among the pairs CopyTo receives.
            string[,] attrCopyMap = {
                { "DevResExtGetData.Result", "ResGetData.Result" },
                { "DevResExtGetData.Type", "ResGetData.Type" },
                { "DevResExtGetData.CategoryList", "ResGetData.CategoryList" },
                { "DevResExtGetData.JobTicketData", "ResGetData.JobTicketData" },
                { "DevResExtGetData.Message", "ResGetData.Message" },
                { "DevResExtGetData.ControlList", "ResGetData.ControlList" },
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" },
                { "DevResExtGetData.DisplayControl", "ResGetData.DisplayControl" },
                { "DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen" },
                { "DevResExtGetData.State", "ResGetData.State" },
            };

            //  Generate common interface layer information
            DevResExtGetData output = new DevResExtGetData();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(true, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
    }
}
