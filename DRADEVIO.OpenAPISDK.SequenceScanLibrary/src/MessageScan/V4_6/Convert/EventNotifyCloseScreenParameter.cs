/*
 * Turns a device close-screen report into the SDK report by listing matching members of the two
 * types in a name table and handing that table, the input and a new result to CopyValue.CopyTo.
 * Unlike the screen-data converter, it has only this one direction, since a report gets no reply.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;
using RptNotifyCloseScreen = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DevRptExtNotifyCloseScreen = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    /// <summary>
    /// Converts a screen close report into the SDK structure.
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        #region "Event"

        /// <summary>
        /// ToRptSdkIF is static, so callers never need an instance of this class.
        /// </summary>
        public EventNotifyCloseScreenParameter() { }

        #endregion

        #region "Public method"

        /// <summary>
        /// NotifyCloseScreen input structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">NotifyCloseScreen input structure</param>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // No Session row is listed for this report, unlike the job status report.
            string[,] copyMember = {
                                    { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                                    { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                                    { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                                    { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
                                  };
            // Each call fills a new report, so two reports never share one result object.
            RptNotifyCloseScreen result = new RptNotifyCloseScreen();
            CopyValue copy = new CopyValue();
            // The false flag matches the other device-to-SDK converters, while ToResMessage and
            // ToMessage pass true.
            copy.CopyTo(false, copyMember, input, result);
            return result;
        }

        #endregion
    }
}
