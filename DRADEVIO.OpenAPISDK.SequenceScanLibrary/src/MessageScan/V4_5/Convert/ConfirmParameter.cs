/*
 * Converts SDK confirm requests into version 4.5 extended confirm messages and converts the
 * extended confirm responses back into SDK results. Each direction creates an empty target, builds
 * a table that pairs member paths, and passes the input, the target and that table to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;


using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Each row pairs a path on the outgoing message with a path on the SDK request.
            string[,] funcname = {
{ "AppReqExtConfirm.Session", "ReqConfirm.Session" },
{ "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
{ "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
};

            AppReqExtConfirm message = new AppReqExtConfirm();
            // The request direction passes true as the first argument, where the response
            // direction passes false.
            new CopyValue().CopyTo(true, funcname, input, message);
            return message;
        }
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Here each row pairs a path on the response message with a path on the SDK result.
            string[,] funcname = {
{ "AppResExtConfirm.Result", "ResConfirm.Result" },
{ "AppResExtConfirm.Item", "ResConfirm.Item" }
};

            ResConfirm message = new ResConfirm();
            new CopyValue().CopyTo(false, funcname, input, message);
            return message;
        }
    }
}
