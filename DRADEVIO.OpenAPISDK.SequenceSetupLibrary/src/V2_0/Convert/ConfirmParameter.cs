/*
 * Converts confirm messages between the SDK interface and the extended message layer. The response
 * direction builds a new ResConfirm from an AppResExtConfirm, and the request direction builds a
 * new AppReqExtConfirm from a ReqConfirm. Each direction pairs member paths in a two-column table
 * and hands it to a fresh CopyValue. The response direction passes false and the request direction
 * passes true.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    class ConfirmParameter
    {

        /// <summary>
        /// The private constructor blocks instances, since both conversions are static.
        /// </summary>
        private ConfirmParameter()
        {
        }

        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            string[,] conv = new string[,]
            {
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" }
            };
            ResConfirm output = new ResConfirm();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, conv, input, output);
            return output;
        }

        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            string[,] conv = new string[,]
            {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };
            AppReqExtConfirm output = new AppReqExtConfirm();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, conv, input, output);
            return output;
        }

    }
}
