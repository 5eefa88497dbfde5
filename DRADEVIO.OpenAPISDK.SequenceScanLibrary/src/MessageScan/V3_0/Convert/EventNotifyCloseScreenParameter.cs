/*
 * Turns a DevRptExtNotifyCloseScreen report into an SDK RptNotifyCloseScreen by naming matching
 * members in a table and copying them with CopyValue.CopyTo into a new object. It converts in one
 * direction only, with no reply.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    class EventNotifyCloseScreenParameter
    {
        //==========================================================================
        //Request
        //==========================================================================
        /// <summary>
        /// DevRptExtNotifyCloseScreen ---> RptNotifyCloseScreen 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Four rows: ApplicationRegistration, DeviceInformation, User and CloseInfo. Unlike
            // the job-status report, this table has no Session row.
            string[,] support = new string[,]
                {
                    {
                        "DevRptExtNotifyCloseScreen.ApplicationRegistration",
                        "RptNotifyCloseScreen.ApplicationRegistration"
                    },
                    {
                        "DevRptExtNotifyCloseScreen.DeviceInformation",
                        "RptNotifyCloseScreen.DeviceInformation"
                    },
                    {
                        "DevRptExtNotifyCloseScreen.User",
                        "RptNotifyCloseScreen.User"
                    },
                    {
                        "DevRptExtNotifyCloseScreen.CloseInfo",
                        "RptNotifyCloseScreen.CloseInfo"
                    },
                };
            RptNotifyCloseScreen app = new RptNotifyCloseScreen();
            // false is passed because the result is an SDK-side type.
            new Convert.CopyValue().CopyTo(false, support, input, app);
            return app;
        }
    }
}
