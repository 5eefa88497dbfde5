/*
 * Maps a language-data delete request from the SDK interface type onto the 5.2 message type,
 * carrying only SpecifiedLanguage across through CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{

	class DeleteLanguageDataParameter
	{
		private DeleteLanguageDataParameter()
		{
		}


		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData
			ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
		{
			// This table has a single row, so the output message gets SpecifiedLanguage and every
			// other property keeps the value set by its constructor.
			string[,] CopyKeyArray = {
				{
					"AppReqExtDeleteLanguageData.SpecifiedLanguage",
					"ReqDeleteLanguageData.SpecifiedLanguage"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
			new CopyValue().CopyTo(true, CopyKeyArray, input, output);

			return output;
		}
	}

}
