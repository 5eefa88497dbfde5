/*
 * Converts a get-control-data exchange between the message library and the common interface layer.
 * ToReqSdkIF maps a DevReqExtGetControlData onto a new ReqGetControlData. ToResMessage maps a
 * ResGetControlData onto a new DevResExtGetControlData. Each method hands a table of same-named
 * property paths to CopyValue.CopyTo, passing false for the request direction and true for the
 * response direction, and returns the new object.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// No fields; the converters keep nothing between calls.
    /// </summary>
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// Empty constructor; no instance is required.
        /// </summary>
        public EventGetControlDataParameter()
        {
        }

#region "ToReqSDKIF"
        /// <summary>
        /// Produces the common-layer request from the device request.
        /// </summary>
        static public ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // Six same-named pairs, among them ObtainCondition and Langcode, each with the
            // DevReqExtGetControlData path first.
            string[,] attrCopyMap = {
                { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration" },
                { "DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation" },
                { "DevReqExtGetControlData.Session", "ReqGetControlData.Session" },
                { "DevReqExtGetControlData.User", "ReqGetControlData.User" },
                { "DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition" },
                { "DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode" },
            };

            //  Generate common interface layer information
            ReqGetControlData output = new ReqGetControlData();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(false, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
#region "ToResMessage"
        /// <summary>
        /// Opposite direction to ToReqSdkIF: the common-layer result is converted for the message
        /// library.
        /// </summary>
        static public DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            // Result and SelectionData are the only pairs passed to CopyTo; the message-library
            // path is written first even though it names the output.
            string[,] attrCopyMap = {
                { "DevResExtGetControlData.Result", "ResGetControlData.Result" },
                { "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData" },
            };

            //  Generate common interface layer information
            DevResExtGetControlData output = new DevResExtGetControlData();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(true, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
    }
}
