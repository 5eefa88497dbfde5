/*
 * Converts a job-status report from the message library's DevRptExtJobStatus into the SDK's
 * RptJobStatus. Only one direction exists, as ToRptSdkIF: a five-row path table, a new
 * RptJobStatus, and one CopyValue.CopyTo call.
 */
using System;
using System.Collections.Generic;
using Message = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using Sequence = DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using ReqParameter = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class EventJobStatusParameter
    {
        /// <summary>
        /// Conversion data format job status. (DevRptExtJobStatus ==> RptJobStatus)
		/// </summary>
		/// <param name="input">DevRptExtJobStatus.</param>
		/// <returns>RptJobStatus</returns>
        public static SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(ReqParameter.DevRptExtJobStatus input)
        {
            // Each row names the message-side path first and the SDK-side path second;
            // JobInformation is the report-specific member, and the other four identify the
            // session, application, device and user.
            string[,] parameterTable = {
            {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
            {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
            {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
            {"DevRptExtJobStatus.User", "RptJobStatus.User"},
            {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
            };
            SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus output = new SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus();
            // False because the message-library report is the source.
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }
    }
}
