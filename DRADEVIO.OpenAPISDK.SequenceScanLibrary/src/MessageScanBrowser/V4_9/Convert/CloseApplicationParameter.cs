/*
 * Converts an SDK-side close-application request into the message-library request type. Only the
 * registration and session sections are handed to CopyValue through a two-row path table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class CloseApplicationParameter
    {
        /// <summary>
        /// Private, so the class is reached only through its static method.
        /// </summary>
        private CloseApplicationParameter()
        { }

        public static AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
        {
            // The output path is on the left and the input path on the right, the same layout as
            // the other request converters.
            string[,] pairList = 
            {
                { "AppReqExtCloseApplication.ApplicationRegistration"   , "ReqCloseApplication.ApplicationRegistration" },
                { "AppReqExtCloseApplication.Session"   , "ReqCloseApplication.Session" },
            };

            AppReqExtCloseApplication output = new AppReqExtCloseApplication();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, pairList, input, output);

            return output;
        }
    }
}
