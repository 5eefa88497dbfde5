/*
 * Converts SDK confirm requests into message-library AppReqExtConfirm objects, and message-library
 * AppResExtConfirm responses back into SDK ResConfirm objects. Each method builds a table of
 * member-path pairs, creates an empty output object, and passes the table with both objects to
 * CopyValue.CopyTo, keeping no state between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// 現状仕様では、アプリ連携制御しかない。
    /// </summary>
    internal class ConfirmParameter
    {
        static public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // In both tables the left column names the message-library side and the right column
            // the SDK side; copying one more member means adding one row.
            string[,] table = {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };

            MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            CopyValue copy = new CopyValue();
            // The flag passed here is true, while ToResSdkIF passes false for the same left and
            // right column layout.
            copy.CopyTo(true, table, input, output);

            return output;
        }

        static public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            string[,] table = {
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" }
            };

            SequenceScanLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm();
                        
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, table, input, output);


            return output;
        }

    }
}
