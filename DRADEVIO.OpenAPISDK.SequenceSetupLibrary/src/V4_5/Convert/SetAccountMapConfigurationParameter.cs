/*
 * Converts an SDK account-map configuration request into the message-library request with one
 * CopyTo call. Its six-row path table covers registration, currency, unit size, document sizes,
 * scan form and configuration.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class SetAccountMapConfigurationParameter
    {
        private SetAccountMapConfigurationParameter()
        {
        }

        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            // In each row, the second column is the path read from the input request and the first
            // is the destination on Output. These strings are what CopyTo works from, so renaming
            // a type or member on either side needs a matching change in this table.
            string[,] ParameterTable = {
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration"},
            };
            AppReqExtSetAccountMapConfiguration Output = new AppReqExtSetAccountMapConfiguration();
            new CopyValue().CopyTo(true, ParameterTable, input, Output);

            return Output;
        }
    }
}
