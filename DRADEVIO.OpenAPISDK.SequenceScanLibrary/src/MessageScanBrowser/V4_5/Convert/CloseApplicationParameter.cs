/*
 * Builds the 3.6 library's external close-application request from the SDK close request, using a
 * two-row path table and CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    internal class CloseApplicationParameter
    {
        #region constructor
        /// <summary>
        /// Private, so the class is used only through its static method.
        /// </summary>
        private CloseApplicationParameter()
        {
        }
        #endregion

        #region define method
        public static MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Only the application registration and session are paired, with the output path on
            // the left and the input path on the right.
            string[,] assoc = new string[,] {
                { "AppReqExtCloseApplication.ApplicationRegistration",          "ReqCloseApplication.ApplicationRegistration" },
                { "AppReqExtCloseApplication.Session",                          "ReqCloseApplication.Session" } };

            MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();

            CopyValue convert = new CopyValue();
            convert.CopyTo(true, assoc, input, output); 

            return output;
        }

        #endregion
    }
}
