/*
 * Converts a get-screen exchange between the message library and the common interface layer.
 * ToReqSdkIF maps a DevReqExtGetScreen onto a new ReqGetScreen. ToResMessage maps a ResGetScreen
 * onto a new DevResExtGetScreen. Each method delegates the copy to CopyValue.CopyTo with a table
 * of same-named paths, passing false for the request and true for the response.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// No fields; the static converters are independent of each other.
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// Empty constructor; no instance is needed.
        /// </summary>
        public EventGetScreenParameter()
        {
        }

#region "ToReqSDKIF"
        /// <summary>
        /// Builds the common-layer screen request from the device request.
        /// </summary>
        static public ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Six same-named pairs, including EventInfo and Langcode, with the DevReqExtGetScreen
            // path first.
            string[,] attrCopyMap = {
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" },
            };

            //  Generate common interface layer information
            ReqGetScreen output = new ReqGetScreen();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(false, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
#region "ToResMessage"
        /// <summary>
        /// Reverse direction, from the common-layer ResGetScreen to the message-library
        /// DevResExtGetScreen.
        /// </summary>
        static public DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // Four pairs: Result, Screen, PreCheck and LoginFromAuthDevice. The message-library
            // path remains in the first column although it names the output type.
            string[,] attrCopyMap = {
                { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" },
                { "DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck" },
                { "DevResExtGetScreen.LoginFromAuthDevice", "ResGetScreen.LoginFromAuthDevice" },
            };

            //  Generate common interface layer information
            DevResExtGetScreen output = new DevResExtGetScreen();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(true, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
    }
}
