/*
 * Converts an SDK request for an account map into the device message, and the device's account-map
 * response back into the SDK type. Both directions fill a new target object through
 * CopyValue.CopyTo and a path table, passing true for the request and false for the response.
 * SpecialUserType is present in both the request and the response tables.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    class GetAccountMapParameter
    {
        private GetAccountMapParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(
            ReqGetAccountMap input
            )
        {
            // Two rows: the application registration and the special user type to query.
            string[,] parameters =
            {
                {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"}
            };

            MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap conv = new MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
            new CopyValue().CopyTo(true, parameters, input, conv);
            return conv;
        }

        public static ResGetAccountMap ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input
            )
        {
            // Three rows: Result, the SpecialUserType echoed in the response, and the AccountMap
            // itself.
            string[,] parameters =
            {
                {"AppResExtGetAccountMap.Result", "ResGetAccountMap.Result"},
                {"AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType"},
                {"AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap"}
            };

            ResGetAccountMap conv = new ResGetAccountMap();
            // False for the message-to-SDK direction, as in the other response conversions.
            new CopyValue().CopyTo(false, parameters, input, conv);

            return (conv);
        }

    }
}
