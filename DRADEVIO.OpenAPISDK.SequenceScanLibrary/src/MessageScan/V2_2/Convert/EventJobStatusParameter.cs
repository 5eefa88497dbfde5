/*
 * Converts a job status report from the device into the SDK RptJobStatus object; unlike the
 * request converters there is only one direction and no answer table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    class EventJobStatusParameter
    {
        /// <summary>
        /// Five rows; JobInformation is carried with the session, registration, device and user
        /// members.
        /// </summary>
        private string[,] m_ParameterTable = new string[, ]
        {
            {"DevRptExtJobStatus.Session","RptJobStatus.Session"},
            {"DevRptExtJobStatus.ApplicationRegistration","RptJobStatus.ApplicationRegistration"},
            {"DevRptExtJobStatus.DeviceInformation","RptJobStatus.DeviceInformation"},
            {"DevRptExtJobStatus.User","RptJobStatus.User"},
            {"DevRptExtJobStatus.JobInformation","RptJobStatus.JobInformation"}
        };

        public EventJobStatusParameter() { }

        public IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            IF.RptJobStatusNS.RptJobStatus outputObj = new IF.RptJobStatusNS.RptJobStatus();

            CopyValue cpyVal = new CopyValue();
            // false, matching the other library-to-SDK conversions.
            cpyVal.CopyTo(false, m_ParameterTable, input, outputObj);
            return outputObj;

        }

    }
}
