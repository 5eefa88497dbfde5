using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class DeleteApplicationParameter
    {
        /// <summary>
        /// All members are static, so the private constructor keeps the class from being
        /// instantiated.
        /// </summary>
        private DeleteApplicationParameter() { }

        /// <summary>
        /// Request parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">SDK I/F request parameter</param>
        /// <returns>messages request parameter</returns>
        public static AppReqExtDeleteApplication ToReqMessage(ReqDeleteApplication input)
        {
            // Each row pairs a message-side property path (left) with the SDK I/F path (right).
            // Both ends must name existing members, or that value does not reach the other side.
            string[,] ParameterTable = 
            {
                {"AppReqExtDeleteApplication.ApplicationRegistration",                   "ReqDeleteApplication.ApplicationRegistration"},
			};

            //Instantiate the message request parameter class
            AppReqExtDeleteApplication output = new AppReqExtDeleteApplication();

            //Copy the parameters to the request parameter of the message
            CopyValue cv = new CopyValue();
            // The first argument is true for request conversion (SDK I/F to message). Response
            // conversions in this folder pass false.
            cv.CopyTo(true, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }

        /// <summary>
        /// Response parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">messages response parameter</param>
        /// <returns>SDK I/F response parameter</returns>
        public static ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            // The same pairing as the request table, read in the opposite direction: message
            // response to SDK I/F.
            string[,] ParameterTable = 
            {
                {"AppResExtDeleteApplication.ApplicationRegistration",                   "ResDeleteApplication.ApplicationRegistration"},
			};

            //Instantiate the SDK I/F response parameter class
            ResDeleteApplication output = new ResDeleteApplication();

            //Copy the parameter to the response parameter of SDK I/F
            CopyValue cv = new CopyValue();
            // Passing false selects the response direction, with the message object as source and
            // the SDK I/F object as target.
            cv.CopyTo(false, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }
    }
}
