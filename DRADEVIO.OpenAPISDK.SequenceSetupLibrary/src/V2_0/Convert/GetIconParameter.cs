using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class GetIconParameter
    {
        /// <summary>
        /// Static-only class; the private constructor prevents instances.
        /// </summary>
        private GetIconParameter() { }

        /// <summary>
        /// Request parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">SDK I/F request parameter</param>
        /// <returns>messages request parameter</returns>
        public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            // The application, the icon type and the icon identity together specify the icon to
            // fetch.
            string[,] ParameterTable = 
            {
                {"AppReqExtGetIcon.ApplicationRegistration",                   "ReqGetIcon.ApplicationRegistration"},
                {"AppReqExtGetIcon.IconType",                   "ReqGetIcon.IconType"},
                {"AppReqExtGetIcon.Icon",                   "ReqGetIcon.Icon"},
			};

            //Instantiate the message request parameter class
            AppReqExtGetIcon output = new AppReqExtGetIcon();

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
        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // FileStream has no row here; it is handled separately after the copy.
            string[,] ParameterTable = 
            {
                {"AppResExtGetIcon.Icon",                   "ResGetIcon.Icon"},
                {"AppResExtGetIcon.FileName",                   "ResGetIcon.FileName"},
                {"AppResExtGetIcon.theSignedForm",                   "ResGetIcon.theSignedForm"},
			};

            //Instantiate the SDK I/F response parameter class
            ResGetIcon output = new ResGetIcon();

            //Copy the parameter to the response parameter of SDK I/F
            CopyValue cv = new CopyValue();
            // Response direction (false): message to SDK I/F.
            cv.CopyTo(false, ParameterTable, input, output);
            // The stream is assigned directly, so the SDK result refers to the same stream object
            // as the message response.
            output.FileStream = input.FileStream;


            //Return the output parameter
            return output;
        }
    }
}
