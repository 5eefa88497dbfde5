/*
 * Converts a screen-closing notification from DevRptExtNotifyCloseScreen into the SDK's
 * RptNotifyCloseScreen. The single method ToRptSdkIF builds a four-row path table and passes it to
 * CopyValue.CopyTo together with a new output object.
 */
using System;
using System.Collections.Generic;
using ReqParameter = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS;
using Sequence = DRADEVIO.OpenAPISDK.SequenceScanLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
		/// Screen closing The notification data format conversion. (DevRptExtNotifyCloseScreen ==> RptNotifyCloseScreen)
		/// </summary>
		/// <param name="input">DevRptExtNotifyCloseScreen.</param>
		/// <returns>RptNotifyCloseScreen</returns>
        public static SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(ReqParameter.DevRptExtNotifyCloseScreen input)
        {
            // Unlike the job-status report, this table has no Session row; CloseInfo is the
            // notification-specific member.
            string[,] parameterTable = {
            {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
            {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
            {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
            {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
            };
            SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            // False because the message-library notification is the source.
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }
    }
}
