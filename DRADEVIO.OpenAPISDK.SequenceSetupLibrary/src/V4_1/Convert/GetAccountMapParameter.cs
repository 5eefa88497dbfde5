/*
 * Translates a get-account-map request into the message-library request, and its response back
 * into the SDK result. Each direction uses one CopyValue.CopyTo call driven by a local name-pair
 * table, passing true for the request and false for the response.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class GetAccountMapParameter
    {
        private GetAccountMapParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            // The special user type travels both ways: it is sent with the request, and the
            // response table copies it back along with the result and the account map.
            string[,] ParameterTable =
                new string[,]{
                                { "AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                                { "AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"},
                            };
            MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap output = new MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            string[,] ParameterTable =
                new string[,]{
                                { "AppResExtGetAccountMap.Result", "ResGetAccountMap.Result"},
                                { "AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType"},
                                { "AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap"}
                            };
            IF.ResGetAccountMapNS.ResGetAccountMap output = new IF.ResGetAccountMapNS.ResGetAccountMap();
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
