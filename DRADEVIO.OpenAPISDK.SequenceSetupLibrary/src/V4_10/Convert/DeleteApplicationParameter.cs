/*
 * Converts a delete-application request from the SDK interface type into the 5.2 message type, and
 * the message response back into the SDK response type, by handing a table of property-path pairs
 * to CopyValue.CopyTo. Each method builds a fresh output object and fills only the paths listed in
 * its table, so a property left out of a table keeps the value its constructor gave it.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{

	class DeleteApplicationParameter
	{
		private DeleteApplicationParameter()
		{
		}


		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication
			ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
		{
			// Each row pairs a message-side path with an SDK-side path, and both methods list the
			// message side first; the first CopyTo argument is true here and false in ToResSdkIF.
			string[,] CopyKeyArray = {
				{
					"AppReqExtDeleteApplication.ApplicationRegistration",
					"ReqDeleteApplication.ApplicationRegistration"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
			new CopyValue().CopyTo(true, CopyKeyArray, input, output);

			return output;
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication
			ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
		{
			string[,] CopyKeyArray = {
				{
					"AppResExtDeleteApplication.ApplicationRegistration",
					"ResDeleteApplication.ApplicationRegistration"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();
			new CopyValue().CopyTo(false, CopyKeyArray, input, output);

			return output;
		}
	}

}
