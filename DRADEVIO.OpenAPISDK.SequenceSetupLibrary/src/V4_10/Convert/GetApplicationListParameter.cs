/*
 * Builds the SDK application-list response from the 5.2 message response by copying both
 * registration lists through CopyValue.CopyTo into a new ResGetApplicationList; this class defines
 * no request conversion.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{

	class GetApplicationListParameter
	{
		private GetApplicationListParameter()
		{
		}


		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList
			ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
		{
			// There are two rows, and a list missing from this table would stay at its constructor
			// value in the SDK response.
			string[,] CopyKeyArray = {
				{
					"AppResExtGetApplicationList.ApplicationRegistrationList",
					"ResGetApplicationList.ApplicationRegistrationList"
				}, {
					"AppResExtGetApplicationList.GeneralApplicationRegistrationList",
					"ResGetApplicationList.GeneralApplicationRegistrationList"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();
			new CopyValue().CopyTo(false, CopyKeyArray, input, output);

			return output;
		}
	}

}
