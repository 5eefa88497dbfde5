/*
 * Converts both ways for the confirm exchange. ToReqMessage turns the SDK's ReqConfirm into a 3.6
 * AppReqExtConfirm, and ToResSdkIF turns the device's AppResExtConfirm back into the SDK's
 * ResConfirm. Each method builds a fresh output and describes the member pairing in a two-column
 * name table, with the message type always in the left column. It then lets CopyValue.CopyTo do
 * the copy, so the two methods differ only in their tables, their types and the direction flag.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    /// <summary>
    /// Confirm parameter class
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ConfirmParameter() { }

        #region Convert

        /// <summary>
        /// Convert SEQ IF to Message Request
        /// </summary>
        /// <param name="input">Input parameter(SEQ IF)</param>
        /// <returns>Output parameter(Message)</returns>
        public static MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // The request names three members: Session, ApplicationRegistration and Item. The
            // strings are handed to CopyTo exactly as written.
            string[,] keyPair = { {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                                  {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                                  {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
                                };
            // A new message object is made per call, then filled from the SDK input.
            var output = new MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, keyPair, input, output);
            return output;
        }

        /// <summary>
        /// Convert Message to SEQ IF Response 
        /// </summary>
        /// <param name="input">Input parameter(Message)</param>
        /// <returns>Output parameter(SEQ IF)</returns>
        public static SequenceScanLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // The response carries Result and Item back. The left column still names the message
            // type even though that type is now the source.
            string[,] keyPair = { {"AppResExtConfirm.Result", "ResConfirm.Result"},
                                  {"AppResExtConfirm.Item", "ResConfirm.Item"}
                                };
            var output = new SequenceScanLibrary.IF.ResConfirmNS.ResConfirm();
            // This call passes false, where the input is the left-column message type;
            // ToReqMessage passes true, where the input is the right-column SDK type.
            new CopyValue().CopyTo(false, keyPair, input, output);
            return output;
        }
        #endregion
    }
}
