/*
 * Builds a new 3.6 AppReqExtChangeScreen message from the SDK's ReqChangeScreen. It lists which
 * member on one side pairs with which on the other in a name table, and CopyValue.CopyTo does the
 * copying. The only constructor is private, so the class is used solely through its static
 * ToReqMessage, and nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    /// <summary>
    /// ChangeScreen parameter class
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private ChangeScreenParameter() { }

        #region Convert
        /// <summary>
        /// Convert SEQ IF to Message Request
        /// </summary>
        /// <param name="input">Input parameter(SEQ IF)</param>
        /// <returns>Output parameter(Message)</returns>
        public static MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a member path on the message type (left column) with the matching
            // member on the SDK type (right column). A member that has no row here is never named
            // to CopyTo, so adding a field to the request means adding a row.
            string[,] keyPair = {{"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                                 {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                                 {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
                                 {"AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting"},
                                 {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
                                 {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},
                                };
            // A fresh output object is built on every call, so callers never share one message
            // instance.
            var output = new MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            // The flag is true in this request direction, where the input is the right-column
            // type. ConfirmParameter.ToResSdkIF passes false when its input is the left-column
            // type.
            new CopyValue().CopyTo(true, keyPair, input, output);
            return output;
        }
        #endregion
    }
}
