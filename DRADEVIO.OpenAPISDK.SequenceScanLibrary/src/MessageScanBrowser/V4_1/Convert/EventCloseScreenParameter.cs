/*
 * Converts screen-exit data between the message library and the SDK. ToReqSdkIF maps the device's
 * DevReqExtCloseScreen request into the SDK's ReqCloseScreen, and ToResMessage maps the SDK's
 * ResCloseScreen reply into DevResExtCloseScreen. Each method declares a path table, creates the
 * target object, and lets CopyValue.CopyTo transfer the named members, so the tables alone decide
 * what crosses.
 */
using System;
using System.Collections.Generic;
using Message = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using Sequence = DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using ReqParameter = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using ResParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class EventCloseScreenParameter
    {
        /// <summary>
		/// Screen Exit data format conversion. (DevReqExtCloseScreen ==> ReqCloseScreen)
		/// </summary>
		/// <param name="input">DevReqExtCloseScreen.</param>
		/// <returns>ReqCloseScreen</returns>
        public static SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(ReqParameter.DevReqExtCloseScreen input)
        {
            // Seven members are carried across, from ApplicationRegistration through BoxSetting,
            // with identical names on both sides; the row order differs from the other request
            // tables in these files.
            string[,] parameterTable = {
            {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
            {"DevReqExtCloseScreen.DeviceInformation","ReqCloseScreen.DeviceInformation"},
            {"DevReqExtCloseScreen.User","ReqCloseScreen.User"},
            {"DevReqExtCloseScreen.Session","ReqCloseScreen.Session"},
            {"DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting"},
            {"DevReqExtCloseScreen.Screen","ReqCloseScreen.Screen"},
            {"DevReqExtCloseScreen.BoxSetting","ReqCloseScreen.BoxSetting"}
            };
            SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();
            // False because the input is the message-library request.
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }

        /// <summary>
        /// Screen exit data format conversion. (ResCloseScreen =>DevResExtCloseScreen)
        /// </summary>
        /// <param name="input">ResCloseScreen.</param>
        /// <returns>DevResExtCloseScreen.</returns>
        public static Message.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(ResParameter.ResCloseScreen input)
        {
            // Only Result and DisplayError go back to the device, so any other member set on
            // ResCloseScreen is not named to CopyTo.
            string[,] parameterTable = {
            {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
            {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"}
            };

            Message.IF.DevResExtCloseScreenNS.DevResExtCloseScreen output = new Message.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
            // True because the output is the message-library reply; the first column still names
            // that message type.
            new CopyValue().CopyTo(true, parameterTable, input, output);		
            return output;
        }
    }
}
