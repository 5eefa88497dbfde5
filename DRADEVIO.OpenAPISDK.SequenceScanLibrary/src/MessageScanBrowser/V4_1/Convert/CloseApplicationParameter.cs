/*
 * Builds a device-side close-application request from the SDK request. It hands CopyValue.CopyTo
 * the flag true, a two-row path table listing only registration and session, the input and a new
 * output object.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class CloseApplicationParameter
    {
        /// <summary>
        /// Private constructor, so callers use only the static ToReqMessage.
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            string[,] KeyList =
            {
			    {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
                {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"},
            };
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            //Create Message
            new CopyValue().CopyTo(true, KeyList, input, output);

            return output;
        }

    }
}
