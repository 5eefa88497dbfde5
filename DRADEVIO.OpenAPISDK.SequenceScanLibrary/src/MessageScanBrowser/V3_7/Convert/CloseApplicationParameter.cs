/*
 * Converts an application-side CloseApplication request into an AppReqExtCloseApplication message.
 * A two-row path table, the input and a new empty output are handed to CopyValue.CopyTo, and that
 * output is returned.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// The private constructor blocks instantiation; only the static conversion is meant to be
        /// used.
        /// </summary>
        private CloseApplicationParameter() { }

        /// <summary>
        /// Convert CloseApplication request for application to CloseApplication request for SDK.
        /// </summary>
        /// <param name="input">CloseApplication request for application.</param>
        /// <returns>CloseApplication request for SDK.</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(
        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Only ApplicationRegistration and Session are paired. In each row the output-side
            // path comes first and the input-side path second.
            string[,] conversion = new string[,] {

				{ "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
				{ "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session" }
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();

            CopyValue cp = new CopyValue();
            // The call gets the same direction flag, true, as the other request conversions to the
            // AppReqExt types.
            cp.CopyTo(true, conversion, input, output);

            return output;
        }

    }
}
