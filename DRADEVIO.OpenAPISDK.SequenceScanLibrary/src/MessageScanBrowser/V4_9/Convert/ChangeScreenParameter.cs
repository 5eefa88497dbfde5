/*
 * Converts an SDK-side change-screen request into the message-library request type. It builds a
 * table of field paths and has CopyValue fill a new output object from the input.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class ChangeScreenParameter
    {
        /// <summary>
        /// Private, so this class is used only through its static conversion method.
        /// </summary>
        private ChangeScreenParameter()
        { }

        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Each row pairs a dotted path that names the output type with one that names the
            // input type. The six rows cover registration, screen, session, scan setting, URL and
            // optional message info.
            string[,] pairList = 
            {
                { "AppReqExtChangeScreen.ApplicationRegistration"   , "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Screen" , "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.Session" , "ReqChangeScreen.Session" },
                { "AppReqExtChangeScreen.ScanSetting" , "ReqChangeScreen.ScanSetting" },
                { "AppReqExtChangeScreen.URL" , "ReqChangeScreen.URL" },
                { "AppReqExtChangeScreen.OptionalMessageInfo" , "ReqChangeScreen.OptionalMessageInfo" },
            };

            AppReqExtChangeScreen output = new AppReqExtChangeScreen();

            CopyValue cv = new CopyValue();
            // The true flag is the value every request-direction converter here passes. What it
            // changes is decided inside CopyValue.
            cv.CopyTo(true, pairList, input, output);

            return output;
        }
    }
}
