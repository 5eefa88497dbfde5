/*
 * Maps an icon delete request from the SDK interface type onto the 5.2 message type by listing
 * four property paths for CopyValue.CopyTo to copy into a new message object.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{

	class DeleteIconParameter
	{
		private DeleteIconParameter()
		{
		}


		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon
			ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon input)
		{
			// There is one row per copied property, so a property of ReqDeleteIcon that is not
			// named here does not reach the message.
			string[,] CopyKeyArray = {
				{
					"AppReqExtDeleteIcon.ApplicationRegistration",
					"ReqDeleteIcon.ApplicationRegistration"
				}, {
					"AppReqExtDeleteIcon.IconType",
					"ReqDeleteIcon.IconType"
				}, {
					"AppReqExtDeleteIcon.Icon",
					"ReqDeleteIcon.Icon"
				}, {
					"AppReqExtDeleteIcon.ApplicationGroupingSetting",
					"ReqDeleteIcon.ApplicationGroupingSetting"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();
			new CopyValue().CopyTo(true, CopyKeyArray, input, output);

			return output;
		}
	}

}
