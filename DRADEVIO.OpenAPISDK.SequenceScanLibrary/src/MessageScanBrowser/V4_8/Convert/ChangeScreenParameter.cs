/*
 * Builds a new MessageScan-side AppReqExtChangeScreen from an SDK-side ReqChangeScreen. It does
 * this by passing both objects, a table of member-path pairs and the flag true to
 * CopyValue.CopyTo, then returning the filled output.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    /// <summary>
    /// The constructor is private, so nothing outside can create an instance and the conversion is
    /// reached only through the static ToReqMessage.
    /// </summary>
    class ChangeScreenParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private ChangeScreenParameter()
        {

        }

        /// <summary>
        /// Convert to AppReqExtChangeScreen of Messagescan format from ReqChangeScreen of SDK-IF format.
        /// </summary>
        /// <param name="input">ReqChangeScreen object of SDK-IF form</param>
        /// <returns>Converted AppReqExtChangeScreen object of Messagescan form</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a path on the output type, in column 0, with the matching path on the
            // input type, in column 1. The six rows cover ApplicationRegistration, Screen,
            // Session, ScanSetting, URL and OptionalMessageInfo.
            string[,] ignoreKey = new string[,]{
            {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
            {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
            {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
            {"AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting"},
            {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
            {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}
            };

            // The output object and the CopyValue helper are created fresh on every call, so no
            // state carries over from one conversion to the next.
            MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, ignoreKey, input, output);

            return output;
        }

    }
}
