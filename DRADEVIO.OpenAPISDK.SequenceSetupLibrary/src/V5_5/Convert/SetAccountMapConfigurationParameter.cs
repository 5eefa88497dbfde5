using System;
using System.Collections.Generic;
using ApplReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;
using Req     = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK calls the service of OpenAPI communicates by converting parameter 
    /// to the function specification.
    /// </summary>
    internal class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// The private constructor of the class.
        /// </summary>
        private SetAccountMapConfigurationParameter()
        {
        }

        /// <summary>
        /// Conversion function of a request message
        /// </summary>
        /// <param name="input">The part of the request message</param>
        /// <returns>The request message</returns>
        public static ApplReq.AppReqExtSetAccountMapConfiguration ToReqMessage(Req.ReqSetAccountMapConfiguration input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] {
                // OutPut(application)                          Input(SDK user)
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration"},
            };

            ApplReq.AppReqExtSetAccountMapConfiguration output = new ApplReq.AppReqExtSetAccountMapConfiguration();
            CopyValue elem = new CopyValue();
            // The input names in this table are spelled ReqSetAccoountMapConfiguration. Keep those
            // names exactly as they are when adding rows, so new rows stay consistent with the
            // existing entries.
            elem.CopyTo(true, parameterTable, input, output);

            return output;
        }
    }
}
