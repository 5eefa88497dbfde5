/*
 * Converts a job-status report from the device message into the SDK RptJobStatus object. There is
 * only one direction here, so there is one table and no response method.
 */
using System;
using System.Collections.Generic;
using IF2_0=DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using Out=DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// Five report paths, DevRptExtJobStatus on the left and RptJobStatus on the right.
        /// </summary>
        string[,] m_ParameterTable = new string[,]
        {
            {"DevRptExtJobStatus.Session","RptJobStatus.Session"},
            {"DevRptExtJobStatus.ApplicationRegistration","RptJobStatus.ApplicationRegistration"},
            {"DevRptExtJobStatus.DeviceInformation","RptJobStatus.DeviceInformation"},
            {"DevRptExtJobStatus.User","RptJobStatus.User"},
            {"DevRptExtJobStatus.JobInformation","RptJobStatus.JobInformation"}
        };

        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// The input is the left-column type, so the flag is false.
        /// </summary>
        public Out.RptJobStatusNS.RptJobStatus ToRptSdkIF(IF2_0.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            Out.RptJobStatusNS.RptJobStatus output = new Out.RptJobStatusNS.RptJobStatus();
            new CopyValue().CopyTo(false, this.m_ParameterTable, input, output);
            return output;
        }
    }
}
