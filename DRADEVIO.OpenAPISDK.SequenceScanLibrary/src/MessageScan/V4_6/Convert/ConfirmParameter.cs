/*
 * Converts SDK confirm requests into the 4.5 library's extended confirm message and converts its
 * responses back, by passing CopyValue a table of paired property paths.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
	class ConfirmParameter
	{

		public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
		{
			// Each row pairs a message-library path with an SDK path, message side first, so here
			// the first column names the output.
			String[,] dataList = {
									{ "AppReqExtConfirm.Session", "ReqConfirm.Session" }, 
									{ "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
									{
										"AppReqExtConfirm.Item",
										"ReqConfirmNS.Item"
									}
								};
			AppReqExtConfirm output = new AppReqExtConfirm();
			CopyValue copy = new CopyValue();
			copy.CopyTo(true, dataList, input, output);
			return output;
		}

		public static ResConfirm ToResSdkIF(AppResExtConfirm input)
		{
			// Same column order as the request table, so here the first column names the input and
			// the flag passed to CopyTo differs.
			String[,] dataList = { 
									{ "AppResExtConfirm.Result", "ResConfirm.Result" },
									{ "AppResExtConfirm.Item", "ResConfirm.Item" }
								};
			ResConfirm output = new ResConfirm();
			CopyValue copy = new CopyValue();
			copy.CopyTo(false, dataList, input, output);
			return output;
		}
	}
}
