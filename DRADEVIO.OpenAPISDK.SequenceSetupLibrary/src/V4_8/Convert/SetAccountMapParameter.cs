/*
 * Builds the message-layer account-map request from the SDK's ReqSetAccountMap. The registration,
 * special user type and account map are copied through CopyValue.CopyTo with a three-row name
 * table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary;
//Message
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;
//iF
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class SetAccountMapParameter
    {
        private SetAccountMapParameter()
        {
        }
        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            string[,] ParameterTable = new string[,] 
            {  {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
               {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
               {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}
            };

            // A new request is created on every call, so no request object is reused between
            // calls.
            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();

            CopyValue cpValue = new CopyValue();
            cpValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }

}
