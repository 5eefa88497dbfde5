/*
 * Builds the message request that sets the account map configuration from the SDK request; this
 * class has no response conversion. Six fields, from ApplicationRegistration to Configuration, are
 * listed as name pairs. CopyValue copies them into a new AppReqExtSetAccountMapConfiguration with
 * true as its first argument.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetAccountMapConfigurationParameter
    {
        private SetAccountMapConfigurationParameter() { }

        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            string[,] ParameterTable = {
                { "AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration" },
                { "AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit" },
                { "AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize" },
                { "AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList" },
                { "AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm" },
                { "AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration" }
            };

            // Each call returns a fresh output object, so callers never share a result.
            AppReqExtSetAccountMapConfiguration output = new AppReqExtSetAccountMapConfiguration();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

    }
}
