/*
 * Converts a job-status report message, DevRptExtJobStatus, into the SDK's RptJobStatus. A table
 * maps five sections, ending with JobInformation, and the copy is done by CopyValue.CopyTo. Only
 * the inbound direction exists here, with no response converter.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS;
using SDKRptSeqPrm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// EventJobStatusParameter
    /// </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// Empty constructor; the single conversion is static.
        /// </summary>
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// Session is listed first, with JobInformation as the report-specific section.
        /// </summary>
        public static SDKRptSeqPrm.RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
          // @formatter:off
          string[,] list = {
              { "DevRptExtJobStatus.Session"                , "RptJobStatus.Session"},
              { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
              { "DevRptExtJobStatus.DeviceInformation"      , "RptJobStatus.DeviceInformation"},
              { "DevRptExtJobStatus.User"                   , "RptJobStatus.User"},
              { "DevRptExtJobStatus.JobInformation"         , "RptJobStatus.JobInformation"},
          };
          // @formatter:on

          SDKRptSeqPrm.RptJobStatus result = new SDKRptSeqPrm.RptJobStatus();

          CopyValue copyValue = new CopyValue();
          // false: the report message is the source.
          copyValue.CopyTo(false, list, input, result);

          return result;
        }
    }
}
