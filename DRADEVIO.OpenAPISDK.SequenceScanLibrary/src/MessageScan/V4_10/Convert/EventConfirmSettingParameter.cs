/*
 * Converts the confirm-setting exchange. ToReqSdkIF maps an incoming DevReqExtConfirmSetting to
 * ReqConfirmSetting, and ToResMessage maps the SDK's ResConfirmSetting back to
 * DevResExtConfirmSetting. Each fills a new target through CopyValue.CopyTo using a table of
 * paired property paths, passing false for the request and true for the response.
 */
using P02 = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS;

using ReqSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting;

using ResMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting;

using ResSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
	internal class EventConfirmSettingParameter
	{
		public EventConfirmSettingParameter()
		{
		}

		/// <summary>
		/// There are seven rows. DeviceControl, Permission and ReservedValue-3 are marked Skipped
		/// and have no row, while CustomValue is an Added member that does have one.
		/// </summary>
		static public ReqSdkIF ToReqSdkIF(P02.DevReqExtConfirmSetting input)
		{
			/*
			 * Skipped(Continued) : DevReqExtConfirmSetting(From the positive end side, sequential)
			 * Skipped              DeviceControl    X
			 * Skipped              Permission    X
			 * Skipped              ReservedValue-3    X
			 * Modified             ApplicationRegistration
			 * Modified             DeviceInformation
			 * Modified             JobTicket
			 * Modified             Session
			 * Modified             User
			 * Added              | CustomValue
			 * Modified             CategoryNode
			 */
			string[,] aorgSetCopyTargetProperty =
			{
				{ "DevReqExtConfirmSetting.ApplicationRegistration",
				"ReqConfirmSetting.ApplicationRegistration" },

				{ "DevReqExtConfirmSetting.DeviceInformation",
				"ReqConfirmSetting.DeviceInformation" },

				{ "DevReqExtConfirmSetting.CategoryNode",
				"ReqConfirmSetting.CategoryNode" },

				{ "DevReqExtConfirmSetting.JobTicket",
				"ReqConfirmSetting.JobTicket" },

				{ "DevReqExtConfirmSetting.Session",
				"ReqConfirmSetting.Session" },

				{ "DevReqExtConfirmSetting.User",
				"ReqConfirmSetting.User" },

				{ "DevReqExtConfirmSetting.CustomValue",
				"ReqConfirmSetting.CustomValue" },
            };

			ReqSdkIF reqSdkIF = new ReqSdkIF();

			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(false, aorgSetCopyTargetProperty, input, reqSdkIF);
			// Gives the caller a fresh ReqConfirmSetting per call.
			return reqSdkIF;
		}

		/// <summary>
		/// Result is the single row, so it is the only member named to CopyTo.
		/// </summary>
		static public ResMessage ToResMessage(ResSdkIF input)
		{
			/*
			 * Skipped(Continued) : DevResExtConfirmSetting(From the positive end side, sequential)
			 * Modified             Result
			 */
			string[,] aorgSetCopyTargetProperty =
			{
				{ "DevResExtConfirmSetting.Result",
				"ResConfirmSetting.Result"},
			};

			ResMessage resMessage = new ResMessage();
			CopyValue copyValue = new CopyValue();
			// The first column names the target message type, which goes with the true flag here.
			copyValue.CopyTo(true, aorgSetCopyTargetProperty, input, resMessage);
			return resMessage;
		}
	}
}
