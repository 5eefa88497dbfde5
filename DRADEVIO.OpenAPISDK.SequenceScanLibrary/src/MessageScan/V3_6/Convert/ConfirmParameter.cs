/*
 * Converts a confirm request from the SequenceScan interface type into the MessageScan4_5 request
 * type, and converts the MessageScan4_5 confirm response back into the SequenceScan response type.
 * Each direction builds a table of paired member paths, creates a new target object, passes the
 * table, source and target to CopyValue.CopyTo, and then returns the target.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    class ConfirmParameter
    {
        /// <summary>
        /// The left column names paths on the output type, for example AppReqExtConfirm.Session,
        /// and the right column names paths on the input type, ReqConfirm.Session. CopyTo gets true
        /// here.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.
            AppReqExtConfirmNS.AppReqExtConfirm
            ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.
            ReqConfirmNS.ReqConfirm input)
        {
            // パラメータ対応表
            string[,] convert = new string[,]
            {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"},
            };
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output
                = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, convert, input, output);
            return output;
        }

        /// <summary>
        /// The column order is unchanged, so the left column now names paths on the input type,
        /// AppResExtConfirm, and the right column names paths on the output type. CopyTo gets false
        /// here instead of true.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.
            ResConfirmNS.ResConfirm
            ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.
            AppResExtConfirmNS.AppResExtConfirm input)
        {
            // パラメータ対応表
            string[,] convert = new string[,]
            {
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"},
            };
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm output
                = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm();
            new CopyValue().CopyTo(false, convert, input, output);
            return output;
        }
    }
}
