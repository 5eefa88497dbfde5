/*
 * Builds the MessageSetup5_2Library set-account-map-configuration request from the SDK request. It
 * hands a six-row path table, the input and a fresh message to CopyValue with the request flag
 * set.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class SetAccountMapConfigurationParameter
    {

        private SetAccountMapConfigurationParameter()
        {
        }


        public static MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ToReqMessage(SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input)
        {
            // The rows cover the registration, currency unit, unit size, document size list, scan
            // account form and the configuration itself, each with its message path in the first
            // column.
            string[,] paramTable = new string[,] {
                { "AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration" },
                { "AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit" },
                { "AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize" },
                { "AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList" },
                { "AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm" },
                { "AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration" }
            };

            MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration reqMessage = new MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();

            // The new message starts empty, so any field without a row keeps its default value.
            new CopyValue().CopyTo(true, paramTable, input, reqMessage);

            return reqMessage;
        }
    }

}
