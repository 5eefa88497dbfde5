/*
 * Converts the account-map query in both directions. ToReqMessage sends the application
 * registration and SpecialUserType, and ToResSdkIF returns Result, SpecialUserType and AccountMap.
 * Each method builds a path table, with the message field on the left and the SDK field on the
 * right, and passes it to a new CopyValue with true for the request or false for the reply. No
 * state is shared between the two methods or between calls.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{

	/// <summary>
	/// Converter for both directions of the account-map query.
	/// </summary>
	class GetAccountMapParameter
	{
		private GetAccountMapParameter()
		{
		}


		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap
			ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
		{
			// SpecialUserType is sent with the request and, in the reply table, read back as a
			// separate row.
			string[,] CopyKeyArray = {
				{
					"AppReqExtGetAccountMap.ApplicationRegistration",
					"ReqGetAccountMap.ApplicationRegistration"
				}, {
					"AppReqExtGetAccountMap.SpecialUserType",
					"ReqGetAccountMap.SpecialUserType"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
			// True selects the request direction, as in the other ToReqMessage methods.
			new CopyValue().CopyTo(true, CopyKeyArray, input, output);

			return output;
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap
			ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
		{
			// Result, SpecialUserType and AccountMap are the only reply fields copied.
			string[,] CopyKeyArray = {
				{
					"AppResExtGetAccountMap.Result",
					"ResGetAccountMap.Result"
				}, {
					"AppResExtGetAccountMap.SpecialUserType",
					"ResGetAccountMap.SpecialUserType"
				}, {
					"AppResExtGetAccountMap.AccountMap",
					"ResGetAccountMap.AccountMap"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();
			// False selects the reply direction. CopyTo fills output in place, and output is then
			// returned unchanged.
			new CopyValue().CopyTo(false, CopyKeyArray, input, output);

			return output;
		}
	}

}
