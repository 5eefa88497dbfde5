/*
 * Converts screen-retrieval traffic between the message library and the SDK. ToReqSdkIF maps
 * DevReqExtGetScreen into ReqGetScreen, and ToResMessage maps the SDK's ResGetScreen into
 * DevResExtGetScreen. Both methods use the same table-plus-CopyValue.CopyTo pattern, with the
 * message-side path in the first column of each row.
 */
using System;
using System.Collections.Generic;
using Message = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using Sequence = DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using ReqParameter = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS;
using ResParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class EventGetScreenParameter
    {
        /// <summary>
		/// Screen Display Time format conversion. (DevReqExtGetScreen ==> ReqGetScreen)
		/// </summary>
		/// <param name="input">DevReqExtGetScreen.</param>
		/// <returns>ReqGetScreen</returns>
        public static SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(ReqParameter.DevReqExtGetScreen input)
        {
            // Six rows; EventInfo appears here and in no other table in these files.
            string[,] parameterTable = {
            {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
            {"DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation"},
            {"DevReqExtGetScreen.Session","ReqGetScreen.Session"},
            {"DevReqExtGetScreen.User","ReqGetScreen.User"},
            {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
            {"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}
            };
            SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }

        /// <summary>
        /// Maps the SDK's ResGetScreen into the message library's DevResExtGetScreen, carrying
        /// Result and Screen.
        /// </summary>
        public static Message.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(ResParameter.ResGetScreen input)
        {
            string[,] parameterTable = {
            {"DevResExtGetScreen.Result","ResGetScreen.Result"},
            {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"}
            };

            Message.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new Message.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            // True because the message-library reply is the target.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }
    }
}
