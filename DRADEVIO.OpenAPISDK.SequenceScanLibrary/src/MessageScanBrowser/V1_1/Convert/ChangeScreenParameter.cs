/*
 * Builds the outgoing change-screen request from the caller's ReqChangeScreen. A fixed table pairs
 * six field paths, with the AppReqExtChangeScreen side first and the ReqChangeScreen side second.
 * CopyValue.CopyTo then fills a fresh output object from the input using that table.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class ChangeScreenParameter
    {
        /// <summary>
        /// The private constructor stops callers from creating instances, since ToReqMessage is
        /// static.
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            #region Copy Rule
            // Each row keeps the target path first and the source path second, the same order the
            // other converters here use.
            string[,] _arrCopyRule =
                {
                    { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                    { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                    { "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },
                    { "AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting" },
                    { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                    { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
                };
            #endregion

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            // The first argument is true here, as in every ToReqMessage shown, while ToResSdkIF
            // passes false.
            new CopyValue().CopyTo(true, _arrCopyRule, input, output);
            return output;
        }
    }
}
