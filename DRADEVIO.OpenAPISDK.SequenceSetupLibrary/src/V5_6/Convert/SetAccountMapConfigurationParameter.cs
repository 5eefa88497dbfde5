/*
 * Converts the account-map configuration request from the public SDK type into the internal
 * message. It passes a six-row path table, a new target object and the input to CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    class SetAccountMapConfigurationParameter
    {
        private SetAccountMapConfigurationParameter() { }


        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            // The rows cover the application registration, currency unit, unit size, document size
            // list, scan account form and the configuration itself. Each left path names a
            // property on the internal message.
            string[,] dicCntrl = new string[,]
            {
                { "AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration" },
                { "AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit" },
                { "AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize" },
                { "AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList" },
                { "AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm" },
                { "AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration" },
            };

            AppReqExtSetAccountMapConfiguration output = new AppReqExtSetAccountMapConfiguration();
            new CopyValue().CopyTo(true, dicCntrl, input, output);


            return output;
        }
    }
}
