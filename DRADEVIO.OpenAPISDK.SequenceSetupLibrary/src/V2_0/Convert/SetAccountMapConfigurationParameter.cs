using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Static-only class; the private constructor prevents instances.
        /// </summary>
        private SetAccountMapConfigurationParameter() { }

        /// <summary>
        /// Request parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">SDK I/F request parameter</param>
        /// <returns>messages request parameter</returns>
        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            // The right-hand paths use the prefix "ReqSetAccoountMapConfiguration", which differs
            // from the class name. All six rows share it, so a rename has to cover all of them.
            string[,] ParameterTable = 
            {
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration",                   "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit",                   "ReqSetAccoountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize",                   "ReqSetAccoountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList",                   "ReqSetAccoountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm",                   "ReqSetAccoountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration",                   "ReqSetAccoountMapConfiguration.Configuration"},
			};

            //Instantiate the message request parameter class
            AppReqExtSetAccountMapConfiguration output = new AppReqExtSetAccountMapConfiguration();

            //Copy the parameters to the request parameter of the message
            CopyValue cv = new CopyValue();
            // Request direction (true): SDK I/F to message.
            cv.CopyTo(true, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }
    }
}
