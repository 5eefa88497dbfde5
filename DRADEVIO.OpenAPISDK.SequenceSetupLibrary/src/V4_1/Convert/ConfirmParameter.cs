/*
 * Converts the confirm exchange in both directions: requests go from ReqConfirm to
 * AppReqExtConfirm, and responses go from AppResExtConfirm back to ResConfirm. Each direction
 * builds a fresh target, hands a name map to CopyValue.CopyTo and returns the result. The request
 * path passes true as CopyTo's first argument and the response path passes false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
	class ConfirmParameter
    {
		private ConfirmParameter()
		{
		}

		/// <summary>
		/// Copies Result and Item from the response message into a new ResConfirm.
		/// </summary>
		public static ResConfirm ToResSdkIF(AppResExtConfirm input)
		{
			string[,] maps = new string[,]
            {
                {"AppResExtConfirm.Result", "ResConfirm.Result"},//Result->
                {"AppResExtConfirm.Item","ResConfirm.Item"},//ItemList->ItemList
            };
			ResConfirm from = new ResConfirm();
			//ResFromMessage
			CopyValue copy_value = new CopyValue();
			copy_value.CopyTo(false, maps, input, from);

			return from;
		}

		/// <summary>
		/// Copies Session, ApplicationRegistration and Item into a new AppReqExtConfirm that is
		/// created on every call.
		/// </summary>
		public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
		{
			string[,] maps = new string[,]
            {
                {"AppReqExtConfirm.Session","ReqConfirm.Session"},//Session->
                {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},//ApplicationRegistration->
                {"AppReqExtConfirm.Item","ReqConfirmNS.Item"},//ItemList->ItemList
            };
			AppReqExtConfirm to = new AppReqExtConfirm();
			//ReqToMessage
			CopyValue copy_value = new CopyValue();
			copy_value.CopyTo(true, maps, input, to);

			return to;
		}
	}
}
