/*
 * Turns an application-side ChangeScreen request into an AppReqExtChangeScreen message. It builds
 * a six-row table of member paths, then passes that table, the input and a newly created output to
 * CopyValue.CopyTo. That same output object is then returned.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class ChangeScreenParameter
    {
        /// <summary>
        /// The constructor is private so the class cannot be instantiated; its only other member is
        /// static.
        /// </summary>
        private ChangeScreenParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a path on the outgoing AppReqExtChangeScreen (first column) with a
            // path on the incoming ReqChangeScreen (second column). A member not listed here is
            // not named to CopyTo.
            string[,] conversion = new string[,] 
            {
                { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },
                { "AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting" },
                { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            CopyValue cp = new CopyValue();
            // The output is passed by value, so the call cannot replace it; unless CopyTo throws,
            // the caller gets the object created above.
            cp.CopyTo(true, conversion, input, output);

            return output;
        }
    }
}
