/*
 * Converts the get-account-map exchange. The request maps ApplicationRegistration and
 * SpecialUserType with the flag set to true. The response maps Result, SpecialUserType and
 * AccountMap with the flag set to false. Each direction uses a separate path table and CopyValue
 * instance.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class GetAccountMapParameter
    {
        private GetAccountMapParameter() { }

        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            // SpecialUserType appears in both the request and the response tables, so the caller's
            // value is sent and the device's value is mapped back.
            string[,] ExtOption = new string[,]
            {
                {
                    "AppReqExtGetAccountMap.ApplicationRegistration",
                    "ReqGetAccountMap.ApplicationRegistration",
                },
                {
                    "AppReqExtGetAccountMap.SpecialUserType",
                    "ReqGetAccountMap.SpecialUserType",
                },
            };

            MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ret = new MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ExtOption, input, ret);

            return ret;
        }

        public static SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            // Three rows, with the message paths in the first column, as in the request table.
            string[,] ExtOption = new string[,]
            {
                {
                   "AppResExtGetAccountMap.Result",
                    "ResGetAccountMap.Result",
                },
                {
                    "AppResExtGetAccountMap.SpecialUserType",
                    "ResGetAccountMap.SpecialUserType",
                },
                {
                    "AppResExtGetAccountMap.AccountMap",
                    "ResGetAccountMap.AccountMap",
                },
            };

            SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ret = new SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ExtOption, input, ret);

            return ret;
        }
    }
}
