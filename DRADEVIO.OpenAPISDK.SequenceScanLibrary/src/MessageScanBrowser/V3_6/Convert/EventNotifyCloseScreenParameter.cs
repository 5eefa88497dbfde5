/*
 * Converts a close-screen notification from the 3.6 message library into the SDK's
 * RptNotifyCloseScreen, in one direction only, through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    internal class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {
        }
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // Unlike the job-status report, there is no Session row; CloseInfo is copied along
            // with registration, device and user data.
            string[,] corresp = 
			{ 
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                { "DevRptExtNotifyCloseScreen.User","RptNotifyCloseScreen.User"},
                { "DevRptExtNotifyCloseScreen.CloseInfo","RptNotifyCloseScreen.CloseInfo"}
			};

            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
            new CopyValue().CopyTo(false, corresp, input, output);
            return output;
        }
	}
}
