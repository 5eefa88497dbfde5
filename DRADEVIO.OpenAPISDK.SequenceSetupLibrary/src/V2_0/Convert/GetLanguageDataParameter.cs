using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class GetLanguageDataParameter
    {
        /// <summary>
        /// Static-only class; the private constructor prevents instances.
        /// </summary>
        private GetLanguageDataParameter() { }

        /// <summary>
        /// Request parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">SDK I/F request parameter</param>
        /// <returns>messages request parameter</returns>
        public static AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            // The language sent here is echoed back in the response table below.
            string[,] ParameterTable = 
            {
                {"AppReqExtGetLanguageData.SpecifiedLanguage",                   "ReqGetLanguageData.SpecifiedLanguage"},
			};

            //Instantiate the message request parameter class
            AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();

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
        public static ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            // Both Screen and ScreenList are mapped, so a single screen and a list of screens both
            // reach the SDK I/F.
            string[,] ParameterTable = 
            {
                {"AppResExtGetLanguageData.SpecifiedLanguage",                   "ResGetLanguageData.SpecifiedLanguage"},
                {"AppResExtGetLanguageData.ControlList",                   "ResGetLanguageData.ControlList"},
                {"AppResExtGetLanguageData.Screen",                   "ResGetLanguageData.Screen"},
                {"AppResExtGetLanguageData.ScreenList",                   "ResGetLanguageData.ScreenList"},
			};

            //Instantiate the SDK I/F response parameter class
            ResGetLanguageData output = new ResGetLanguageData();

            //Copy the parameter to the response parameter of SDK I/F
            CopyValue cv = new CopyValue();
            // Response direction (false): message to SDK I/F.
            cv.CopyTo(false, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }
    }
}
