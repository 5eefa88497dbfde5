/*
 * Converts a job-status report from the message library (DevRptExtJobStatus) into the SDK's
 * RptJobStatus. It passes a table of paired property paths, the source object and a new target to
 * CopyValue.CopyTo. The conversion is one-way, with no reply conversion here.
 */
using P02 = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS;

using ReqSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    internal class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// There are five rows: Session, ApplicationRegistration, DeviceInformation, User and
        /// JobInformation. GetImageInformation, ImageData, MetaData and PartsData are marked
        /// Skipped and have no row.
        /// </summary>
        static public ReqSdkIF ToRptSdkIF(P02.DevRptExtJobStatus input)
        {
            /*
             * Skipped(Continued) : DevRptExtJobStatus(From the positive end side, sequential)
             * Skipped              GetImageInformation    X
             * Skipped              ImageData    X
             * Skipped              MetaData    X
             * Skipped              PartsData    X
             * Modified             ApplicationRegistration
             * Modified             DeviceInformation
             * Modified             Session
             * Modified             JobInformation
             * Modified             User
             */
            string[,] aorgSetCopyTargetProperty =
            {
                { "DevRptExtJobStatus.Session",
                "RptJobStatus.Session" },

                { "DevRptExtJobStatus.ApplicationRegistration",
                "RptJobStatus.ApplicationRegistration" },

                { "DevRptExtJobStatus.DeviceInformation",
                "RptJobStatus.DeviceInformation" },

                { "DevRptExtJobStatus.User",
                "RptJobStatus.User" },

                { "DevRptExtJobStatus.JobInformation",
                "RptJobStatus.JobInformation" },
            };

            ReqSdkIF reqSdkIF = new ReqSdkIF();
            CopyValue copyValue = new CopyValue();
            // False, as in the other conversions whose first-column type is the source.
            copyValue.CopyTo(false, aorgSetCopyTargetProperty, input, reqSdkIF);
            // The returned object is an RptJobStatus despite the ReqSdkIF alias.
            return reqSdkIF;
        }
    }
}
