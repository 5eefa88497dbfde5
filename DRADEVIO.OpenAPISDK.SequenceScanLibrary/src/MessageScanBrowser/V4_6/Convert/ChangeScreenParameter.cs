/*
 * Converts an SDK ReqChangeScreen into an AppReqExtChangeScreen message by passing a table of
 * member-path pairs to CopyValue.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// The private constructor blocks instantiation, so callers use only the static converter.
        /// </summary>
        private ChangeScreenParameter() { }

        // ReqChangeScreen to AppReqExtChangeScreen
        public static AppReqExtChangeScreen ToReqMessage(IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a path in the output type (left) with a path in the input type
            // (right). The six rows list the members this conversion covers.
            string[,] table = new string[,]{
                { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },
                { "AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting" },
                { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
            };
            AppReqExtChangeScreen output = new AppReqExtChangeScreen();
            // Request conversions pass true here, while response conversions such as
            // ConfirmParameter.ToResSdkIF pass false.
            new CopyValue().CopyTo(true, table, input, output);
            return output;
        }
    }
}
