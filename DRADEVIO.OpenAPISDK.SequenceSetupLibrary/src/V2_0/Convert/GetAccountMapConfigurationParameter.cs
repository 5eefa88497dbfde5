using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class GetAccountMapConfigurationParameter
    {

        /// <summary>
        /// Static-only class; the private constructor prevents instances.
        /// </summary>
        private GetAccountMapConfigurationParameter() { }

        /// <summary>
        /// Request parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">SDK I/F request parameter</param>
        /// <returns>messages request parameter</returns>
        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        {
            // The right-hand path is spelled "ReqGetAccoountMapConfiguration", which differs from
            // the class name ReqGetAccountMapConfiguration. Keep it in step with whatever name the
            // copy expects.
            string[,] ParameterTable = 
            {
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration",                   "ReqGetAccoountMapConfiguration.ApplicationRegistration"},
			};

            //Instantiate the message request parameter class
            AppReqExtGetAccountMapConfiguration output = new AppReqExtGetAccountMapConfiguration();

            //Copy the parameters to the request parameter of the message
            CopyValue cv = new CopyValue();
            // Request direction (true): SDK I/F to message.
            cv.CopyTo(true, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }

        /// <summary>
        /// Response parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">messages response parameter</param>
        /// <returns>SDK I/F response parameter</returns>
        public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {
            // The five configuration blocks returned by the device. The Set variant sends the same
            // five blocks, plus ApplicationRegistration.
            string[,] ParameterTable = 
            {
                {"AppResExtGetAccountMapConfiguration.CurrencyUnit",                   "ResGetAccountMapConfiguration.CurrencyUnit"},
                {"AppResExtGetAccountMapConfiguration.UnitSize",                   "ResGetAccountMapConfiguration.UnitSize"},
                {"AppResExtGetAccountMapConfiguration.DocumentSizeList",                   "ResGetAccountMapConfiguration.DocumentSizeList"},
                {"AppResExtGetAccountMapConfiguration.ScanAccountForm",                   "ResGetAccountMapConfiguration.ScanAccountForm"},
                {"AppResExtGetAccountMapConfiguration.Configuration",                   "ResGetAccountMapConfiguration.Configuration"},
			};

            //Instantiate the SDK I/F response parameter class
            ResGetAccountMapConfiguration output = new ResGetAccountMapConfiguration();

            //Copy the parameter to the response parameter of SDK I/F
            CopyValue cv = new CopyValue();
            // Response direction (false): message to SDK I/F.
            cv.CopyTo(false, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }
    }
}
