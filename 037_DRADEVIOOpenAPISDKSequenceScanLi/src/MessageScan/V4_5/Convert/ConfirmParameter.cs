using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SDKConst;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.Message.Common;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.Message.Common.AppConnection;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.Message.Common.AppInput;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.Message.Common.AppOutput;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtJobControlCancelNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtJobControlCancelNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtJobControlEscapeNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtJobControlEscapeNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtJobControlResumeNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtJobControlResumeNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtNotificationReceiveNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtNotificationReceiveNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqJobControlCancelNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResJobControlCancelNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqJobControlEscapeNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResJobControlEscapeNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqJobControlResumeNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResJobControlResumeNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotificationReceiveNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotificationReceiveNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Static conversions between the toolkit's confirm types and the version 4.5 message types.
    /// </summary>
    class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// Builds a new message on every call, so the caller's ReqConfirm is only read, never
        /// handed on as the message itself.
        /// </summary>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Each row pairs a field of the version 4.5 request message with the toolkit field it
            // is filled from, so adding a field to either type means adding a row here.
            string[,] funcname = {
{ "AppReqExtConfirm.Session", "ReqConfirm.Session" },
{ "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
{ "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
};

            AppReqExtConfirm message = new AppReqExtConfirm();
            // The request direction passes true and the reply direction passes false; keep each
            // flag with its own table and copy direction.
            new CopyValue().CopyTo(true, funcname, input, message);
            return message;
        }
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Only Result and Item are mapped, so any other field on the device reply is left at
            // its default in the returned ResConfirm.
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
