using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// Static-only converter for the delete-language-data request; it has no reply conversion.
    /// </summary>
    class DeleteLanguageDataParameter
    {
        /// <summary>
        /// DeleteLanguageDataParameter
        /// </summary>
        private DeleteLanguageDataParameter() { }

        /// <summary>
        /// static method of int-message create function
        //  Converts OpenAPISDK SequenceSetup Library inherited class
        //  to OpenAPISDK Message Setup 5.5 library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.
        AppReqExtDeleteLanguageData ToReqMessage(
            SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            // Only the specified language is carried across.
            string[,] conv = new string[,]
            {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage", 
                 "ReqDeleteLanguageData.SpecifiedLanguage"}
                   };

            MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.
            AppReqExtDeleteLanguageData result =
                 new MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.
                     AppReqExtDeleteLanguageData();
            CopyValue copyVal = new CopyValue();
            copyVal.CopyTo(true, conv, input, result);
            return result;
        }
    }
}
