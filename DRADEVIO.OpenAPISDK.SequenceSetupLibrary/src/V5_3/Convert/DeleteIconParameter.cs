/*
 * Turns an SDK delete-icon request into the message-library request by copying four fields by
 * name: ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    internal class DeleteIconParameter
    {
        private DeleteIconParameter()
        {
        }

		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon input)
		{
			// Each row pairs a message field with its SDK source by qualified name. A field added
			// to either type needs its own row here before it is named to CopyTo.
			string[,] ArrExchange ={	{"AppReqExtDeleteIcon.ApplicationRegistration","ReqDeleteIcon.ApplicationRegistration"},
										{"AppReqExtDeleteIcon.IconType","ReqDeleteIcon.IconType"},
										{"AppReqExtDeleteIcon.Icon","ReqDeleteIcon.Icon"},
										{"AppReqExtDeleteIcon.ApplicationGroupingSetting","ReqDeleteIcon.ApplicationGroupingSetting"}	};

				DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();
				CopyValue cv = new CopyValue();
				cv.CopyTo(true,ArrExchange,input, output);

				return output;
		}

	}
}
