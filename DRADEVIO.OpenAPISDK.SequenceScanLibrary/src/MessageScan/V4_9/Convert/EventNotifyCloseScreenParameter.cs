/*
 * Converts a close-screen report from the message library (DevRptExtNotifyCloseScreen) into the
 * common interface layer's RptNotifyCloseScreen. There is only the one inbound direction, with no
 * reply type. The method creates the output, passes a path table to CopyValue.CopyTo with false
 * and returns the output.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// No fields; only the static ToRptSdkIF is provided.
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// Empty constructor; callers use the static method.
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {
        }

#region "ToRptSDKIF"
        /// <summary>
        /// Returns a new RptNotifyCloseScreen built from the device report.
        /// </summary>
        static public RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // Four same-named pairs: ApplicationRegistration, DeviceInformation, User and
            // CloseInfo, with the message-library path first.
            string[,] attrCopyMap = {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" },
            };

            //  Generate common interface layer information
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(false, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
    }
}
