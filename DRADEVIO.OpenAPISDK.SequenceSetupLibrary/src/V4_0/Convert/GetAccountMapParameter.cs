/*
 * Converts the account-map call both ways. ToReqMessage fills an AppReqExtGetAccountMap from the
 * SDK request's ApplicationRegistration and SpecialUserType, and ToResSdkIF fills the SDK's
 * ResGetAccountMap from the reply's Result, SpecialUserType and AccountMap. Each method passes a
 * name table to a new CopyValue instance, with true for the request and false for the response.
 */
using System;
using System.Collections.Generic;

using SDKSequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class GetAccountMapParameter
    {
        private GetAccountMapParameter()
        { }

        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(SDKSequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            string[,] ParameterTable =
            {    
                {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"}
            };
            MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap output = new MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static SDKSequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            // SpecialUserType is listed in both this table and the request table, so it is mapped
            // in each direction, and the SDK result takes the reply's value.
            string[,] ParameterTable =
            {
                {"AppResExtGetAccountMap.Result", "ResGetAccountMap.Result"},
                {"AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType"},
                {"AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap"}
            };
            SDKSequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap output = new SDKSequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);
            return output;
        }
    }
}
