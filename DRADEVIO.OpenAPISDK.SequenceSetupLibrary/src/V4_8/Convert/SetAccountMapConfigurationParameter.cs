/*
 * Builds the message-layer account-map configuration request from the SDK's
 * ReqSetAccountMapConfiguration. A six-row table pairs each message-side member path with an
 * SDK-side path, and CopyValue.CopyTo fills a newly created request from the input using that
 * table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary;
//Message
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;
//iF
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class SetAccountMapConfigurationParameter
    {
        private SetAccountMapConfigurationParameter()
        {
        }
        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            // Rows are matched by these strings exactly as written, so renaming a member or type
            // on either side means editing its row here.
            string[,] ParameterTable = new string[,] 
            {  {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
               {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit"},
               {"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize"},
               {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList"},
               {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm"},
               {"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration"}
            };


            AppReqExtSetAccountMapConfiguration output = new AppReqExtSetAccountMapConfiguration();

            CopyValue cpValue = new CopyValue();
            // The true flag is the same one that every request converter in this folder passes.
            cpValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }

}
