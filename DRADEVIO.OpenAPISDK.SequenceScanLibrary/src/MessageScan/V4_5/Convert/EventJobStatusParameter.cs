using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Job status is a report from the device, so there is only a conversion into the common type
    /// and no response mapping.
    /// </summary>
    internal class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static RptJobStatus ToRptSdkIF(
            MessageScan4_5Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                { "DevRptExtJobStatus.User", "RptJobStatus.User"},
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"},
            };
            // JobInformation is the payload; the other four items identify the session,
            // application, device and user.
            RptJobStatus rtnValue = new RptJobStatus();

            // The false flag marks the inbound direction.
            new CopyValue().CopyTo(false, sConvertList, input, rtnValue);

            return rtnValue;
        }
    }
}
