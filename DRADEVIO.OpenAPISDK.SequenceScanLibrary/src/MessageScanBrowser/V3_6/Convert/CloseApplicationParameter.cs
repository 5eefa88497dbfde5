/*
 * Builds a 3.6 AppReqExtCloseApplication message from the SDK's ReqCloseApplication. A two-row
 * name table is handed to CopyValue.CopyTo. The private constructor leaves the static ToReqMessage
 * as the only way in.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    /// <summary>
    /// CloseApplication parameter class
    /// </summary>
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private CloseApplicationParameter() { }

        #region Convert
        /// <summary>
        /// Convert SEQ IF to Message Request
        /// </summary>
        /// <param name="input">Input parameter(SEQ IF)</param>
        /// <returns>Output parameter(Message)</returns>
        public static MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(SequenceScanLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Only two rows are named: a close request carries the application registration and
            // the session, and no screen, scan or URL data.
            string[,] keyPair = { {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
                                  {"AppReqExtCloseApplication.Session","ReqCloseApplication.Session"}
                                };
            // A new output object is made per call and filled by CopyTo from the input. The true
            // flag matches the other request-direction converters, whose input is also the
            // right-column type.
            var output = new MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            new CopyValue().CopyTo(true, keyPair, input, output);
            return output;
        }
        #endregion
    }
}
