/*
 * Converts an SDK request to delete language data into the message-library request object. Only
 * SpecifiedLanguage is copied, through a one-row mapping table and CopyValue.CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8;
    /// <summary>
    /// DeleteLanguageDataé
    /// </summary>
    internal class DeleteLanguageDataParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; the conversion is static.
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }

        /// <summary>
        /// ReqDeleteLanguageDataõüDeleteLanguageDataé|ýðµÄ
        /// AppReqExtDeleteLanguageData
        /// </summary>
        /// <param name="input">IN:</param>
        /// <returns>Í:AppReqExtDeleteLanguageData</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData result = new MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();

            string[,] mapping = {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"}
            };

            // true marks the SDK request as the input, as in every other ToReqMessage here.
            new CopyValue().CopyTo(true, mapping, input, result);

            return result;
        }
    }
}
