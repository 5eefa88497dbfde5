/*
 * Converts the delete-application request from the SDK shape into the outgoing message type, and
 * converts the reply back into the SDK response shape. Each method builds a new target object and
 * passes a one-row name table to CopyValue.CopyTo, which carries ApplicationRegistration across.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// The private constructor stops instances from being created, so the class is used only
        /// through its static converters.
        /// </summary>
        private DeleteApplicationParameter()
        {
        }

		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
		{
			// The first column names the message-library field and the second names the SDK field.
			// The leading true passed to CopyTo below is the flag that every ToReqMessage in these
			// converters uses.
			string[,] ArrExchange ={	{"AppReqExtDeleteApplication.ApplicationRegistration","ReqDeleteApplication.ApplicationRegistration"}	};

				DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
				CopyValue cv = new CopyValue();
				cv.CopyTo(true,ArrExchange,input, output);

				return output;
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
		{
			string[,] ArrExchange ={	{"AppResExtDeleteApplication.ApplicationRegistration","ResDeleteApplication.ApplicationRegistration"}	};

				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();
				CopyValue cv = new CopyValue();
				// The table keeps the same column layout as the request, but false selects the
				// reply-to-SDK direction.
				cv.CopyTo(false,ArrExchange,input, output);

				return output;
		}

	}
}
