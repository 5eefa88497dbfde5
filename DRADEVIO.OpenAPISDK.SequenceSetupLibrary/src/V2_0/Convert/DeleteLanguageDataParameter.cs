using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class DeleteLanguageDataParameter
    {
        /// <summary>
        /// Static-only class; the private constructor prevents instances.
        /// </summary>
        private DeleteLanguageDataParameter() { }

        /// <summary>
        /// Request parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">SDK I/F request parameter</param>
        /// <returns>messages request parameter</returns>
        public static AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            // This file handles only the request side, so the table has a single row for the
            // language to delete.
            string[,] ParameterTable = 
            {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage",                   "ReqDeleteLanguageData.SpecifiedLanguage"},
			};

            //Instantiate the message request parameter class
            AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();

            //Copy the parameters to the request parameter of the message
            CopyValue cv = new CopyValue();
            // The flag is true because the data goes from the SDK I/F request into the message
            // request.
            cv.CopyTo(true, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }
    }
}
