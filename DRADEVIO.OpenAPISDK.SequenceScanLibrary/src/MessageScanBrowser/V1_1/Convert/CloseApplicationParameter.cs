/*
 * Converts a ReqCloseApplication into the outgoing AppReqExtCloseApplication. It hands
 * CopyValue.CopyTo a two-row table that pairs the registration and session paths, target first and
 * source second.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class CloseApplicationParameter
    {
        /// <summary>
        /// The private constructor stops instances from being made, so only the static ToReqMessage
        /// is used.
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            #region Copy Rule
            // Only ApplicationRegistration and Session are listed here, unlike the six-row
            // change-screen table.
            string[,] _arrCopyRule =
                {
                    { "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
                    { "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session" }
                };
            #endregion

            // A new output object is created on each call, so two calls never return the same
            // instance.
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            new CopyValue().CopyTo(true, _arrCopyRule, input, output);
            return output;
        }
    }
}
