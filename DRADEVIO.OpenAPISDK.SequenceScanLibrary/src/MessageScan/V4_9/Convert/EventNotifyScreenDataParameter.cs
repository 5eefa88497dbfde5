/*
 * Converts a notify-screen-data exchange between the message library and the common interface
 * layer. ToReqSdkIF maps a DevReqExtNotifyScreenData onto a new ReqNotifyScreenData. ToResMessage
 * maps a ResNotifyScreenData onto a new DevResExtNotifyScreenData. Both methods build a path table
 * and call CopyValue.CopyTo, with false for the request and true for the response. Unlike most
 * classes here, the constructor is private, so the class cannot be instantiated from outside and
 * only its static methods can be used.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// Stateless; both converters are static.
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// Private constructor blocks creating an instance from outside the class; the static
        /// methods remain callable.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

#region "ToReqSDKIF"
        /// <summary>
        /// Creates a ReqNotifyScreenData from the device request.
        /// </summary>
        static public ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input)
        {
            // Six same-named pairs, ending with Screen and ControlValueList, with the
            // DevReqExtNotifyScreenData path first.
            string[,] attrCopyMap = {
                { "DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration" },
                { "DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation" },
                { "DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session" },
                { "DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User" },
                { "DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen" },
                { "DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList" },
            };

            //  Generate common interface layer information
            ReqNotifyScreenData output = new ReqNotifyScreenData();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(false, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
#region "ToResMessage"
        /// <summary>
        /// Reverse direction: the common-layer ResNotifyScreenData becomes the message-library
        /// response.
        /// </summary>
        static public DevResExtNotifyScreenData ToResMessage(ResNotifyScreenData input)
        {
            // Only Result is listed, so CopyTo receives a single pair. The
            // DevResExtNotifyScreenData path comes first although it is the output type.
            string[,] attrCopyMap = {
                { "DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result" },
            };

            //  Generate common interface layer information
            DevResExtNotifyScreenData output = new DevResExtNotifyScreenData();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(true, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
    }
}
