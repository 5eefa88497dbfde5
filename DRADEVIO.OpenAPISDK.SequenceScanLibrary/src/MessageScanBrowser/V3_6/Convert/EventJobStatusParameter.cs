/*
 * Converts a job-status report from the 3.6 message library into the SDK's RptJobStatus. There is
 * only this one direction, so the class has no response method.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    internal class EventJobStatusParameter
	{
        public EventJobStatusParameter()
        {
        }
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // Five same-named properties, JobInformation among them; left column is the input
            // type, so false is passed below.
            string[,] corresp = 
			{ 
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                { "DevRptExtJobStatus.User","RptJobStatus.User"},
                { "DevRptExtJobStatus.JobInformation","RptJobStatus.JobInformation"}
			};

            RptJobStatus output = new RptJobStatus();
            new CopyValue().CopyTo(false, corresp, input, output);
            return output;
        }
	}
}
