/*
 * Converts a delete-language-data request into the message-library request, copying only the
 * specified language through CopyValue.CopyTo with the request flag true.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class DeleteLanguageDataParameter
    {
        private DeleteLanguageDataParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            string[,] ParameterTable =
                new string[,]{
                                { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"},
                            };
            MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData output = new MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
            // Only the row above is handed to CopyTo, so a member added to both request types also
            // needs a row in the table before it is carried across.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
