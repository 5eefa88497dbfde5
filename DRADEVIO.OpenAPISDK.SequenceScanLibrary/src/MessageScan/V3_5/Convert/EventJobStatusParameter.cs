/*
 * Converts a DevRptExtJobStatus report into the SDK-side RptJobStatus. It copies session,
 * registration, device, user and job-information members through CopyValue.CopyTo. Only this one
 * direction is provided, because a report has no response type here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }

        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
       {
            // Five rows, with each member name kept unchanged. JobInformation is the only
            // report-specific member.
            string[,] sets = {
                        { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                        { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                        { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                        { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                        { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" },
                        };        
           RptJobStatus retValue = new RptJobStatus();

            CopyValue cloner = new CopyValue();
            // The flag is false, matching the other message-to-SDK conversions.
            cloner.CopyTo(false, sets, input, retValue);

            return retValue;
       }
    }

}
