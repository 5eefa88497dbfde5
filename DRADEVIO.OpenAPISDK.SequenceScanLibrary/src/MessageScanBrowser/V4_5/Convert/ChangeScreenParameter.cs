/*
 * Converts an SDK change-screen request into the 3.6 library's external change-screen request. It
 * builds a table of paired member paths, creates an empty target object, and passes both objects
 * with the table to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    internal class ChangeScreenParameter
    {
        #region constructor
        /// <summary>
        /// A private constructor stops outside code from creating instances, so callers use only
        /// the static ToReqMessage.
        /// </summary>
        private ChangeScreenParameter()
        {
        }
        #endregion

        #region define method
        public static MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a path on the library-side output type (left) with the matching path
            // on the SDK input type (right); six members are covered.
            string[,] assoc = new string[,] {
                { "AppReqExtChangeScreen.ApplicationRegistration",              "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Screen",                               "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.Session",                              "ReqChangeScreen.Session" },
                { "AppReqExtChangeScreen.ScanSetting",                          "ReqChangeScreen.ScanSetting" },
                { "AppReqExtChangeScreen.URL",                                  "ReqChangeScreen.URL" },
                { "AppReqExtChangeScreen.OptionalMessageInfo",                  "ReqChangeScreen.OptionalMessageInfo" } };

            MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            CopyValue convert = new CopyValue();
            // The flag is true here and in every ToReqMessage shown, while the response conversion
            // in ConfirmParameter passes false.
            convert.CopyTo(true, assoc, input, output);

            return output;
        }

        #endregion
    }
}
