/*
 * Converts an SDK ReqCloseApplication into the message library's AppReqExtCloseApplication through
 * CopyValue. The private constructor leaves the static method as the only way to use the class.
 */
using System;
using System.Collections.Generic;
using IFCommon = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common;
using IFReqSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS;
using IFReqMsg = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// Class for converting close application parameter.
    /// </summary>
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        public static IFReqMsg.AppReqExtCloseApplication ToReqMessage(IFReqSDK.ReqCloseApplication input)
        {
            // Only two rows are given to CopyValue, ApplicationRegistration and Session, each
            // naming the output path first and the input path second.
            string[,] keyPair = new string[,]{
                {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
                {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}};

            IFReqMsg.AppReqExtCloseApplication output = new IFReqMsg.AppReqExtCloseApplication();

            // The output is created empty, filled by CopyValue and returned. The flag true matches
            // the other request conversions.
            new CopyValue().CopyTo(true, keyPair, input, output);

            return output;
        }
    }
}
