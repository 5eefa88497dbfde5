/*
 * Maps an account map request from the SDK type onto the 5.3 message, and the device's reply back,
 * each through a string table whose rows pair a message-side path with an SDK-side path. The two
 * static methods are independent: each call builds a fresh output and a fresh CopyValue, so
 * nothing is shared between calls.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    /// <summary>
    /// Converts the account map request and response for version 5.3.
    /// </summary>
    internal class GetAccountMapParameter
    {
        private GetAccountMapParameter()
        {
        }

		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
		{
			// SpecialUserType is sent with the request.
			string[,] ArrExchange ={	{"AppReqExtGetAccountMap.ApplicationRegistration","ReqGetAccountMap.ApplicationRegistration"},
										{"AppReqExtGetAccountMap.SpecialUserType","ReqGetAccountMap.SpecialUserType"}	};

				DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
				CopyValue cv = new CopyValue();
				// true selects the SDK-to-message direction, while the first table column stays
				// the message side either way.
				cv.CopyTo(true,ArrExchange,input, output);

				return output;
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
		{
			// SpecialUserType is also mapped back from the response, next to the result and the
			// account map.
			string[,] ArrExchange ={	{"AppResExtGetAccountMap.Result","ResGetAccountMap.Result"},
										{"AppResExtGetAccountMap.SpecialUserType","ResGetAccountMap.SpecialUserType"},
										{"AppResExtGetAccountMap.AccountMap","ResGetAccountMap.AccountMap"}	};

				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();
				CopyValue cv = new CopyValue();
				// false copies message to SDK, and any field outside the three rows keeps its
				// default on the new output.
				cv.CopyTo(false,ArrExchange,input, output);

				return output;
		}

	}
}
