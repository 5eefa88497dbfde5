using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    // ADD-MSG  2017.01 Start
    /// <summary>
    /// Conversion class of DeleteLanguageDataParameter
    /// </summary>
    internal class DeleteLanguageDataParameter
    {
        /// <summary>　Private constructor to stop instantiation.</summary>
        private DeleteLanguageDataParameter() { }

        /// <summary>
        /// Convert external IF ReqDeleteLanguageData to internal IF AppReqExtDeleteLanguageData
        /// </summary>
        /// <param name="input">ReqDeleteLanguageData</param>
        /// <returns>AppReqExtDeleteLanguageData</returns>
        public static AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            // variables required for conversion
            string[,] parameters = {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"}
            };

            // Only the specified language is copied from the public request. Nothing else about
            // the language data reaches the internal message.
            AppReqExtDeleteLanguageData result = new AppReqExtDeleteLanguageData();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // Add process is not required because there is only one parameter.
            copyVal.CopyTo(true, parameters, input, result);

            // The request direction is selected by passing true, in the same way as the other
            // delete conversions.
            return result;
        }
    }
    // ADD-MSG  2017.01 End
}
