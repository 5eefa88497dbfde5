/*
 * Converts a confirm-setting exchange between the message library and the common interface layer.
 * ToReqSdkIF maps an incoming DevReqExtConfirmSetting onto a new ReqConfirmSetting. ToResMessage
 * maps the common layer's ResConfirmSetting onto a new DevResExtConfirmSetting. Both methods only
 * build a path table, create the output and delegate the copy to CopyValue.CopyTo with false for
 * the request and true for the response.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// Stateless holder for the two static converters.
    /// </summary>
    internal class EventConfirmSettingParameter
    {
        /// <summary>
        /// Empty constructor; no instance is needed to convert.
        /// </summary>
        public EventConfirmSettingParameter()
        {
        }

#region "ToReqSDKIF"
        /// <summary>
        /// Builds the common-layer request from the device request without touching the input in
        /// this method's own code.
        /// </summary>
        static public ReqConfirmSetting ToReqSdkIF(DevReqExtConfirmSetting input)
        {
            // Seven rows, each pairing a DevReqExtConfirmSetting path with the same-named
            // ReqConfirmSetting path, such as JobTicket to JobTicket and CustomValue to
            // CustomValue.
            string[,] attrCopyMap = {
                { "DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration" },
                { "DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation" },
                { "DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode" },
                { "DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket" },
                { "DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session" },
                { "DevReqExtConfirmSetting.User", "ReqConfirmSetting.User" },
                { "DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue" },
            };

            //  Generate common interface layer information
            ReqConfirmSetting output = new ReqConfirmSetting();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(false, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
#region "ToResMessage"
        /// <summary>
        /// The reverse direction: the common layer's answer becomes the message sent back toward
        /// the device.
        /// </summary>
        static public DevResExtConfirmSetting ToResMessage(ResConfirmSetting input)
        {
            // Only Result is listed, so CopyTo receives a single pair. The message-library path
            // stays in the first column although DevResExtConfirmSetting is the output here.
            string[,] attrCopyMap = {
                { "DevResExtConfirmSetting.Result", "ResConfirmSetting.Result" },
            };

            //  Generate common interface layer information
            DevResExtConfirmSetting output = new DevResExtConfirmSetting();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(true, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
    }
}
