using System;
using System.Collections.Generic;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    class CloseApplicationParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private CloseApplicationParameter()
        {

        }

        /// <summary>
        /// Convert to AppReqExtCloseApplication of Messagescan format from ReqCloseApplication of SDK-IF format.
        /// </summary>
        /// <param name="input">ReqCloseApplication object of SDK-IF form</param>
        /// <returns>Converted AppReqExtCloseApplication object of Messagescan form</returns>
        public static MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(SequenceScanLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Each row pairs an output member path with an input member path. The rows are passed
            // to CopyValue.CopyTo.
            string[,] ignoreKey = new string[,]{
            {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
            {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}
            };

            MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            CopyValue copy = new CopyValue();
            // This is the same call pattern as ChangeScreenParameter: the first argument is true
            // when copying from the SDK request into the device message.
            copy.CopyTo(true, ignoreKey, input, output);

            return output;
        }

    }
}
