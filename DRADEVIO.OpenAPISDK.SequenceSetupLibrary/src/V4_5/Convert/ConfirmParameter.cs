using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
	/// <summary>
	/// ConfirmParameter conversion class
	/// </summary>
	internal class ConfirmParameter
	{
		/// <summary>
		/// Constructor
		/// </summary>
		private ConfirmParameter()
		{
		}

		/// <summary>
		/// Convert AppResExtConfirm to IF
		/// </summary>
		/// <param name="input">AppResExtConfirm (input)</param>
		/// <returns>ResConfirm</returns>
		public static ResConfirm ToResSdkIF(AppResExtConfirm input)
		{
			// Correspondence table creation
			string[,] tags = {
				{"AppResExtConfirm.Result", "ResConfirm.Result"},
				{"AppResExtConfirm.Item", "ResConfirm.Item"}
			};

			// A new response object is always created, so the caller receives a fresh ResConfirm
			// on every call.
			ResConfirm res = new ResConfirm();

			// Parameter conversion
			CopyValue cvUtil = new CopyValue();
			// The first argument is false here and true in ToReqMessage, so response and request
			// conversions pass different flags to CopyTo.
			cvUtil.CopyTo(false, tags, input, res);
			return res;
		}

		/// <summary>
		///  Convert ReqConfirm to AppReqExtConfirm
		/// </summary>
		/// <param name="input">ReqConfirm (input)</param>
		/// <returns>AppReqExtConfirm</returns>
		public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
		{
			// Correspondence table creation
			string[,] tags = {
				{"AppReqExtConfirm.Session", "ReqConfirm.Session"},
				{"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
				{"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
			};

			// Only the three tags in the table are copied; other members of the request keep their
			// defaults.
			AppReqExtConfirm req = new AppReqExtConfirm();

			// Parameter conversion
			CopyValue cvUtil = new CopyValue();
			// Request direction passes true, matching the other request conversion in this
			// namespace.
			cvUtil.CopyTo(true, tags, input, req);
			return req;
		}
	}
}
