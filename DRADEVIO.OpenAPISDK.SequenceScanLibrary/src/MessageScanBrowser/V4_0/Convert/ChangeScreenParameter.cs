/*
 * Builds an AppReqExtChangeScreen message from a ReqChangeScreen request. The static ToReqMessage
 * pairs member paths in a local table, creates an empty output and passes the table, the input and
 * the output to CopyValue.CopyTo, then returns that output.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    using System;
    using System.Collections.Generic;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;

    internal class ChangeScreenParameter
    {
        /// <summary>
        /// Private, so the class is reached only through its static method.
        /// </summary>
        private ChangeScreenParameter() { }

        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Built anew on each call; each row pairs an AppReqExtChangeScreen path with the
            // same-named ReqChangeScreen path, six rows in all.
            string[,] NAMESPACE_TABLE = new string[,]
			{
				{"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
				{"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
				{"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
				{"AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting"},
                { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
            };

            AppReqExtChangeScreen output = new AppReqExtChangeScreen();
            // A new CopyValue per call, so no instance is shared between conversions.
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, NAMESPACE_TABLE, input, output);

            return output;
        }
    }
}
