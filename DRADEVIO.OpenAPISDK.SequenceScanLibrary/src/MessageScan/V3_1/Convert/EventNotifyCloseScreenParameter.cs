/*
 * Converts a close-screen report, DevRptExtNotifyCloseScreen, into the SDK's RptNotifyCloseScreen.
 * Four sections are copied through a path table and CopyValue.CopyTo, and only the inbound
 * direction is provided.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS;
using SDKRptSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// EventNotifyCloseScreenParameter
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// Empty constructor; the conversion is static.
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {
        }

        /// <summary>
        /// CloseInfo is the report-specific section. Unlike the job-status report, no Session row
        /// is mapped.
        /// </summary>
        public static SDKRptSeqPrm.RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
          // @formatter:off
          string[,] list = {
              { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
              { "DevRptExtNotifyCloseScreen.DeviceInformation"     , "RptNotifyCloseScreen.DeviceInformation"},
              { "DevRptExtNotifyCloseScreen.User"                  , "RptNotifyCloseScreen.User"},
              { "DevRptExtNotifyCloseScreen.CloseInfo"             , "RptNotifyCloseScreen.CloseInfo"},
          };
          // @formatter:on

          SDKRptSeqPrm.RptNotifyCloseScreen result = new SDKRptSeqPrm.RptNotifyCloseScreen();

          CopyValue copyValue = new CopyValue();
          // false: message-library report in, SDK report out.
          copyValue.CopyTo(false, list, input, result);
            
          return result;
        }
    }
}
