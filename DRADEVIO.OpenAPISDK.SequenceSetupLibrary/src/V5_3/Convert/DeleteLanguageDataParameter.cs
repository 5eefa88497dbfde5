/*
 * Converts an SDK delete-language-data request into the message-library request, carrying only
 * SpecifiedLanguage across through CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    internal class DeleteLanguageDataParameter
    {
        private DeleteLanguageDataParameter()
        {
        }

		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
		{
			string[,] ArrExchange ={	{"AppReqExtDeleteLanguageData.SpecifiedLanguage","ReqDeleteLanguageData.SpecifiedLanguage"}	};

				DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
				CopyValue cv = new CopyValue();
				// The value true selects the SDK-to-message direction, matching the other
				// ToReqMessage converters.
				cv.CopyTo(true,ArrExchange,input, output);

				return output;
		}

	}
}
