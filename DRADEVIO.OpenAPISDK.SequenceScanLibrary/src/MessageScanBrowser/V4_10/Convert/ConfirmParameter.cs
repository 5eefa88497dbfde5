/*
 * Converts confirm data in both directions. ToReqMessage turns an SDK confirm request into the
 * outgoing message, and ToResSdkIF turns the message-side confirm response back into an SDK
 * response. Both methods describe the mapping as a table of member-path pairs and let
 * CopyValue.CopyTo fill a freshly created target.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    /// <summary>
    /// ConfirmParameter
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// ConfirmParameter
        /// </summary>
        public ConfirmParameter() { }

        /// <summary>
        /// ToReqMessage
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>data</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Three rows are listed: Session, ApplicationRegistration and Item. The left entry of
            // each row names the message type being built, and the right entry names the SDK
            // request side.
            string[,] keyPairs = new string[,]{
                           {"AppReqExtConfirm.Session"
                                     , "ReqConfirm.Session"}
            
                          ,{"AppReqExtConfirm.ApplicationRegistration"
                                     , "ReqConfirm.ApplicationRegistration"}
                           
                          ,{"AppReqExtConfirm.Item"
                                     , "ReqConfirmNS.Item"}
                       };

            MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            // Passes true together with a table whose left column is the target. This is the same
            // combination the other request conversions use.
            new CopyValue().CopyTo(true, keyPairs, input, output);

            return output;
        }

        /// <summary>
        /// ToResSdkIF
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>data</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // The roles are reversed here. The left column names the message-side response being
            // read, and the right column names the SDK response being built. Only Result and Item
            // are mapped.
            string[,] keyPairs = new string[,]{
                           {"AppResExtConfirm.Result"
                                     , "ResConfirm.Result"}

                          ,{"AppResExtConfirm.Item"
                                     , "ResConfirm.Item"}
                       };

            SequenceScanLibrary.IF.ResConfirmNS.ResConfirm output = new SequenceScanLibrary.IF.ResConfirmNS.ResConfirm();
            // Passes false in this direction, where the table's left column names the source
            // rather than the target.
            new CopyValue().CopyTo(false, keyPairs, input, output);

            return output;
        }
    }
}
