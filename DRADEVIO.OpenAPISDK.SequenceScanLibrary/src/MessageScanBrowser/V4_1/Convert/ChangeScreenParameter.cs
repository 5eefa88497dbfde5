/*
 * Builds a device-side change-screen request from the SDK change-screen request. A six-row table
 * pairs each device-message path in the first column with the SDK path in the second. One
 * CopyValue.CopyTo call, given the flag true, that table, the input and a new output object, fills
 * the result.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class ChangeScreenParameter
    {
        /// <summary>
        /// Private constructor, so the class is reached only through its static ToReqMessage.
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            string[,] KeyList =
            {
			    {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
                {"AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting"},
                {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},

                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},
            };
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            //Create Message
            new CopyValue().CopyTo(true, KeyList, input, output);

            return output;
        }

    }
}
