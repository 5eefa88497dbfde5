/*
 * Converts a get-account-map-configuration request from the SDK type to the message-library type,
 * and converts the matching response back. Both methods use the same pattern: a local table of
 * dotted name pairs, a newly created output object, and one CopyValue.CopyTo call. The first
 * argument to CopyTo is true for the request and false for the response.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class GetAccountMapConfigurationParameter
    {
        private GetAccountMapConfigurationParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {
            // The request carries only the application registration across.
            string[,] ParameterTable =
                new string[,]{
                                { "AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration"},
                            };
            MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration output = new MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {
            // Five response members are carried over, from the currency unit through the
            // configuration. In each row the first column names the message-library response
            // member and the second names the SDK result member with the same name.
            string[,] ParameterTable =
                new string[,]{
                                { "AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit"},
                                { "AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize"},
                                { "AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList"},
                                { "AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm"},
                                { "AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration"}
                            };
            IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration output = new IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
