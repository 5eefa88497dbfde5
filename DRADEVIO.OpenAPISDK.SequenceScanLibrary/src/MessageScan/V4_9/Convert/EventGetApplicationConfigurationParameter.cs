/*
 * Converts a get-application-configuration exchange between the message library and the common
 * interface layer. ToReqSdkIF copies a DevReqExtGetApplicationConfiguration into a new
 * ReqGetApplicationConfiguration. ToResMessage copies a ResGetApplicationConfiguration into a new
 * DevResExtGetApplicationConfiguration. Both methods follow the same three steps: build the path
 * table, create an empty output, and let CopyValue.CopyTo fill it. The first CopyTo argument is
 * false when the message type is the input and true when it is the output.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// Stateless; each static converter builds its own table on every call.
    /// </summary>
    internal class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// Empty constructor; the class is used only through static methods.
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
        }

#region "ToReqSDKIF"
        /// <summary>
        /// Turns the device request into the common-layer request object.
        /// </summary>
        static public ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            // Four same-named pairs covering ApplicationRegistration, DeviceInformation, Session
            // and User, with the message-library path first.
            string[,] attrCopyMap = {
                { "DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration" },
                { "DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation" },
                { "DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session" },
                { "DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User" },
            };

            //  Generate common interface layer information
            ReqGetApplicationConfiguration output = new ReqGetApplicationConfiguration();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(false, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
#region "ToResMessage"
        /// <summary>
        /// Reverse direction: the common layer's configuration answer becomes the message-library
        /// response.
        /// </summary>
        static public DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
        {
            // Two pairs, Result and ImageTransferProtocolSetting, with the
            // DevResExtGetApplicationConfiguration path in the first column although it is the
            // output type here.
            string[,] attrCopyMap = {
                { "DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result" },
                { "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting" },
            };

            //  Generate common interface layer information
            DevResExtGetApplicationConfiguration output = new DevResExtGetApplicationConfiguration();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(true, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
    }
}
