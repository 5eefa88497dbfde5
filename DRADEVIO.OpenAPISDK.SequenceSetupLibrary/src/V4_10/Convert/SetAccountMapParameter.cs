/*
 * Builds the set-account-map device request from the SDK request by handing a three-row path table
 * to CopyValue, which fills a newly created message field by field.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// Builds the set-account-map request from the registration, the special user type and the
    /// account map.
    /// </summary>
    class SetAccountMapParameter
    {
        private SetAccountMapParameter() { }

        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            string[,] ParameterTable = {
                { "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" },
                { "AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType" },
                { "AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap" }
            };

            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();
            // The true flag is the one the request conversions pass, and a new CopyValue per call
            // means no CopyValue instance is shared between calls.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

    }
}
