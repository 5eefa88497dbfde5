/*
 * Converts the Confirm request and response between this SDK's classes and the message library's
 * classes. Each method creates a new destination object and gives CopyValue.CopyTo a table of
 * property paths.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using RES = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using REQ = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
	// Confirm
	internal class ConfirmParameter
	{
		private ConfirmParameter()
		{
		}

		// Convert for Message Setup Library
		public static ResConfirm ToResSdkIF(
			RES.AppResExtConfirm input)
		{
			// Copy Information
			String[,] mapInfo1 = {
					{ "AppResExtConfirm.Result", "ResConfirm.Result" },
					{ "AppResExtConfirm.Item", "ResConfirm.Item" }
			};
			ResConfirm output = new ResConfirm();
			// The false flag marks the response direction; ToReqMessage passes true.
			new CopyValue().CopyTo(false, mapInfo1, input, output);
			return output;
		}

		// To Message Setup Library
		public static REQ.AppReqExtConfirm ToReqMessage(
			ReqConfirm input)
		{
			// Copy Information
			String[,] mapInfo1 = {
					{ "AppReqExtConfirm.Session", "ReqConfirm.Session" },
					{ "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
					{ "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
			};

			REQ.AppReqExtConfirm output = new REQ.AppReqExtConfirm();
			// With true, CopyTo reads the column 1 path from input and writes the column 0 path
			// into output. A row is used only when its first segment equals the output class name.
			new CopyValue().CopyTo(true, mapInfo1, input, output);
			return output;
		}
	}
}
