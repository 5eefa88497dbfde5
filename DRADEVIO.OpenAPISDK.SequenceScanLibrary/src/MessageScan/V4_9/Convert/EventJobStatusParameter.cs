/*
 * Converts a job-status report from the message library (DevRptExtJobStatus) into the common
 * interface layer's RptJobStatus. Unlike the request converters, this one has no response method,
 * so there is nothing to send back. The single method builds a path table, creates the output and
 * lets CopyValue.CopyTo copy into it with the flag false.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// Stateless; only the static ToRptSdkIF is provided.
    /// </summary>
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// Empty constructor; the converter is static.
        /// </summary>
        public EventJobStatusParameter()
        {
        }

#region "ToRptSDKIF"
        /// <summary>
        /// Returns a new RptJobStatus built from the device report.
        /// </summary>
        static public RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // Five same-named pairs, from Session to JobInformation, with the DevRptExtJobStatus
            // path first as the source type.
            string[,] attrCopyMap = {
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" },
            };

            //  Generate common interface layer information
            RptJobStatus output = new RptJobStatus();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(false, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
    }
}
