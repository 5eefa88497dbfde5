/*
 * Converts the SDK delete-language-data request into its message-library counterpart, mapping just
 * SpecifiedLanguage through CopyValue.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class DeleteLanguageDataParameter
    {
        private DeleteLanguageDataParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {

            var apiInput = new string[,] {
			{ "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" }
};

            // A new destination object is built for each call, so no state carries over between
            // conversions.
            var apiCData = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();

            var copy = new CopyValue();
            copy.CopyTo(true, apiInput, input, apiCData);



            return apiCData;

        }
    }
}
