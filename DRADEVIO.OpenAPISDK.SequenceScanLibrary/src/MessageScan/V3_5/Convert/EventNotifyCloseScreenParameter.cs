/*
 * Converts a DevRptExtNotifyCloseScreen report into the SDK-side RptNotifyCloseScreen. It hands
 * CopyValue.CopyTo a table of same-named member pairs and a new destination object. No reverse
 * conversion is defined.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {
        }

        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
       {
            // No Session row exists for this report; CloseInfo is the only screen-specific member
            // carried.
            string[,] sets = {
                        { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                        { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                        { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                        { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" },
                        };        
           RptNotifyCloseScreen retValue = new RptNotifyCloseScreen();

            CopyValue cloner = new CopyValue();
            // The flag is false for the message-to-SDK direction.
            cloner.CopyTo(false, sets, input, retValue);

            return retValue;
       }
    }

}
