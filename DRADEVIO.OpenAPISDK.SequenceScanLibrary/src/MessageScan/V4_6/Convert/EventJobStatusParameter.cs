/*
 * Converts a job-status report from the MessageScan 4.5 type DevRptExtJobStatus into the
 * SequenceScan RptJobStatus type. The transfer runs in one direction only: this class has no
 * method that builds a response message. The single method builds a member-name table and a new
 * RptJobStatus and delegates the copy to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;
using RptJobStatus = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS;
using DevRptExtJobStatus = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    class EventJobStatusParameter
    {
        #region "Event"

        public EventJobStatusParameter() { }

        #endregion

        #region "Public method"

        /// <summary>
        /// JobStatus input structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">JobStatus input structure</param>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // Five rows, each keeping the same member name; JobInformation is the report-specific
            // member, the rest are the session, registration, device and user data.
            string[,] copyMember = {
                                    { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                                    { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                                    { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                                    { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                                    { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" }
                                };
            RptJobStatus result = new RptJobStatus();
            CopyValue copy = new CopyValue();
            // false is the flag used when the MessageScan-side object is the source.
            copy.CopyTo(false, copyMember, input, result);
            return result;
        }
        #endregion
    }
}
