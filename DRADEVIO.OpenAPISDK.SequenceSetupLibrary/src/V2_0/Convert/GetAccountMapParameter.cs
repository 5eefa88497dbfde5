using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class GetAccountMapParameter
    {

        /// <summary>
        /// Static-only class; the private constructor prevents instances.
        /// </summary>
        private GetAccountMapParameter() { }

        /// <summary>
        /// Request parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">SDK I/F request parameter</param>
        /// <returns>messages request parameter</returns>
        public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
        {
            // Both the application and the special user type are sent, which selects which account
            // map the device returns.
            string[,] ParameterTable = 
            {
                {"AppReqExtGetAccountMap.ApplicationRegistration",                   "ReqGetAccountMap.ApplicationRegistration"},
                {"AppReqExtGetAccountMap.SpecialUserType",                   "ReqGetAccountMap.SpecialUserType"},
			};

            //Instantiate the message request parameter class
            AppReqExtGetAccountMap output = new AppReqExtGetAccountMap();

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
        public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
        {
            // SpecialUserType appears in both the request and the response, so the caller can
            // match the returned map to what it asked for.
            string[,] ParameterTable = 
            {
                {"AppResExtGetAccountMap.Result",                   "ResGetAccountMap.Result"},
                {"AppResExtGetAccountMap.SpecialUserType",                   "ResGetAccountMap.SpecialUserType"},
                {"AppResExtGetAccountMap.AccountMap",                   "ResGetAccountMap.AccountMap"},
			};

            //Instantiate the SDK I/F response parameter class
            ResGetAccountMap output = new ResGetAccountMap();

            //Copy the parameter to the response parameter of SDK I/F
            CopyValue cv = new CopyValue();
            // Response direction (false): message to SDK I/F.
            cv.CopyTo(false, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }
    }
}
