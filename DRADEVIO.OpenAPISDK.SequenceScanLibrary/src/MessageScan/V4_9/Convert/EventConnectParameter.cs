/*
 * Converts a connect exchange between the message library and the common interface layer.
 * ToReqSdkIF maps an incoming DevReqExtConnect to a ReqConnect, and ToResMessage maps a ResConnect
 * back to a DevResExtConnect. Each method creates the output, passes a path table to
 * CopyValue.CopyTo and returns the output. CopyTo is called with false for the request and true
 * for the response.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// No fields; the two static converters share nothing.
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// Empty constructor; callers use the static methods.
        /// </summary>
        public EventConnectParameter()
        {
        }

#region "ToReqSDKIF"
        /// <summary>
        /// Creates a ReqConnect from the device's connect request.
        /// </summary>
        static public ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // Three same-named pairs: ApplicationRegistration, DeviceInformation and Langcode,
            // with the DevReqExtConnect path first.
            string[,] attrCopyMap = {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" },
            };

            //  Generate common interface layer information
            ReqConnect output = new ReqConnect();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(false, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
#region "ToResMessage"
        /// <summary>
        /// Reverse direction, from the common-layer ResConnect to the message-library
        /// DevResExtConnect.
        /// </summary>
        static public DevResExtConnect ToResMessage(ResConnect input)
        {
            // Result and Session are the only pairs handed to CopyTo; the DevResExtConnect path is
            // written first even though it is the target type.
            string[,] attrCopyMap = {
                { "DevResExtConnect.Result", "ResConnect.Result" },
                { "DevResExtConnect.Session", "ResConnect.Session" },
            };

            //  Generate common interface layer information
            DevResExtConnect output = new DevResExtConnect();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(true, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
    }
}
