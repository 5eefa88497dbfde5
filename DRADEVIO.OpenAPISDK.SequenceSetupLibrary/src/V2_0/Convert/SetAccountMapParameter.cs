using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class SetAccountMapParameter
    {
        /// <summary>
        /// Static-only class; the private constructor prevents instances.
        /// </summary>
        private SetAccountMapParameter() { }

        /// <summary>
        /// Request parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">SDK I/F request parameter</param>
        /// <returns>messages request parameter</returns>
        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            // These rows mirror the Get account map response, so a map that was read can be sent
            // back with the same three members.
            string[,] ParameterTable = 
            {
                {"AppReqExtSetAccountMap.ApplicationRegistration",                   "ReqSetAccountMap.ApplicationRegistration"},
                {"AppReqExtSetAccountMap.SpecialUserType",                   "ReqSetAccountMap.SpecialUserType"},
                {"AppReqExtSetAccountMap.AccountMap",                   "ReqSetAccountMap.AccountMap"},
			};

            //Instantiate the message request parameter class
            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();

            //Copy the parameters to the request parameter of the message
            CopyValue cv = new CopyValue();
            // Request direction (true): SDK I/F to message.
            cv.CopyTo(true, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }
    }
}
