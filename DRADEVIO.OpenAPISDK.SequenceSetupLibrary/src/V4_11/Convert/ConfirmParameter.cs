/*
 * Converts confirmation data between the SDK interface types and the device message types by using
 * path tables with CopyValue. ToReqMessage fills a new AppReqExtConfirm from a ReqConfirm, and
 * ToResSdkIF fills a new ResConfirm from an AppResExtConfirm reply. Each call builds its own
 * output and its own CopyValue, so calls share no state.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{

	internal class ConfirmParameter
	{
		private ConfirmParameter()
		{
		}

		/// <summary>
		/// The false flag is passed for the reply direction, while requests pass true.
		/// </summary>
		public static ResConfirm ToResSdkIF(AppResExtConfirm input)
		{
            string[,] definition = new string[,]{
                {"AppResExtConfirm.Result","ResConfirm.Result"},
                {"AppResExtConfirm.Item","ResConfirm.Item"}};

			ResConfirm output = new ResConfirm();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, definition, input, output);

			return output;
		}

		public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
		{
            // Session, registration and item are the only members carried into the device
            // confirmation request.
            string[,] definition = new string[,]{
                                                    {"AppReqExtConfirm.Session","ReqConfirm.Session"},
                                                    {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
                                                    {"AppReqExtConfirm.Item","ReqConfirmNS.Item"}};

			AppReqExtConfirm output = new AppReqExtConfirm();
            CopyValue copyValue = new CopyValue();
            // With true, column 1 is read from input and column 0 is written to output. Every row
            // starts with AppReqExtConfirm, which is output's short type name, so all three rows
            // apply. CopyTo skips the first segment of a source path, so the Item row reads
            // input.Item whatever its root segment says.
            copyValue.CopyTo(true, definition, input, output);


			return output;
		}
	}
}
