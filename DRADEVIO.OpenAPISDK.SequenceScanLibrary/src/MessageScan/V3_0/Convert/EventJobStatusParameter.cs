/*
 * Turns a DevRptExtJobStatus report from the message library into an SDK RptJobStatus. It lists
 * the matching members in a name-pair table and copies them into a new object with
 * CopyValue.CopyTo. There is only one direction; no reply conversion exists for this report.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    class EventJobStatusParameter
    {
        //==========================================================================
        //Request
        //==========================================================================
        /// <summary>
        /// DevRptExtJobStatus ---> RptJobStatus 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // Five rows: Session, ApplicationRegistration, DeviceInformation, User and
            // JobInformation. Column 0 is read from the report, and column 1 is written to the SDK
            // object.
            string[,] support = new string[,]
                {
                    {
                        "DevRptExtJobStatus.Session",
                        "RptJobStatus.Session"
                    },
           {
               "DevRptExtJobStatus.ApplicationRegistration",
               "RptJobStatus.ApplicationRegistration"
           },
           {
               "DevRptExtJobStatus.DeviceInformation",
               "RptJobStatus.DeviceInformation"
           },
           {
               "DevRptExtJobStatus.User",
               "RptJobStatus.User"
           },
           {
               "DevRptExtJobStatus.JobInformation",
               "RptJobStatus.JobInformation"
           },
                };

            RptJobStatus app = new RptJobStatus();
            // false is passed because the destination is the SDK-side type, as in the other
            // ToRptSdkIF and ToReqSdkIF methods.
            new Convert.CopyValue().CopyTo(false, support, input, app);
            return app;
        }
    }
}
