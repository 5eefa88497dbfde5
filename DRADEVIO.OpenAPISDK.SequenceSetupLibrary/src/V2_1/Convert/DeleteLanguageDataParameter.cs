/*
 * Builds the MessageSetup5_2Library request for deleting language data from the SDK request by
 * mapping its single SpecifiedLanguage property through CopyValue.CopyTo; this file has only the
 * request direction.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;

    class DeleteLanguageDataParameter
    {
        private DeleteLanguageDataParameter() { }

        /// <summary>
        /// reqDeleteLanguageData →　appReqDeleteLanguageData
        /// </summary>
        /// <param name="input">reqDeleteLanguageData</param>
        /// <returns>appReqDeleteLanguageData</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            // The left column names the library request path being filled, and the right column
            // names the SDK request path it pairs with.
            string[,] ParameterTable = new string[,]{
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"},
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ret;
            ret = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();

            var CopyValue = new CopyValue();
            // The flag is true, as in every converter here where the library message is the one
            // being built.
            CopyValue.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
    }
}
