/*
 * Converts confirm messages between the SDK's own request and response types and the message-scan
 * library's App types, using field-name tables that a CopyValue instance applies. Requests go from
 * SDK to App; responses go from App back to SDK.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert {
    class ConfirmParameter {
        public ConfirmParameter() {
        }

        public static AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm input) {
            // Each row pairs a field of the App type, first, with its SDK field, second; both
            // methods keep this column order.
            string[,] table = new string[,]{
{ "AppReqExtConfirm.Session", "ReqConfirm.Session" },
{ "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
{ "AppReqExtConfirm.Item", "ReqConfirmNS.Item" },

            };

            AppReqExtConfirm toValue = new AppReqExtConfirm();
            var cv = new CopyValue();
            // The flag is true here, where the App type is the target.
            cv.CopyTo(true, table, input, toValue);

            return toValue;
        }

        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(AppResExtConfirm input) {
            string[,] table = new string[,]{
{ "AppResExtConfirm.Result", "ResConfirm.Result" },
{ "AppResExtConfirm.Item", "ResConfirm.Item" },


            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm toValue = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm();
            var cv = new CopyValue();
            // The flag is false because the App type, still in the first column, is now the
            // source.
            cv.CopyTo(false, table, input, toValue);

            return toValue;
        }
    }
}
