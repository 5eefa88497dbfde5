/*
 * Converts a close-screen report from DevRptExtNotifyCloseScreen into a new RptNotifyCloseScreen,
 * copying the four listed members through CopyValue.CopyTo with the false flag.
 */
using P02 = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS;

using ReqSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
	internal class EventNotifyCloseScreenParameter
	{
		public EventNotifyCloseScreenParameter()
		{
		}

		/// <summary>
		/// Session is marked Skipped and has no row. Only ApplicationRegistration,
		/// DeviceInformation, User and CloseInfo are named to CopyTo.
		/// </summary>
		static public ReqSdkIF ToRptSdkIF(P02.DevRptExtNotifyCloseScreen input)
		{
			/*
			 * Skipped(Continued) : DevRptExtNotifyCloseScreen(From the positive end side, sequential)
			 * Skipped              Session    X
			 * Modified             ApplicationRegistration
			 * Modified             DeviceInformation
			 * Modified             CloseInfo
			 * Modified             User
			 */
			string[,] aorgSetCopyTargetProperty =
			{
				{ "DevRptExtNotifyCloseScreen.ApplicationRegistration",
				"RptNotifyCloseScreen.ApplicationRegistration" },

				{ "DevRptExtNotifyCloseScreen.DeviceInformation",
				"RptNotifyCloseScreen.DeviceInformation" },

				{ "DevRptExtNotifyCloseScreen.User",
				"RptNotifyCloseScreen.User" },

				{ "DevRptExtNotifyCloseScreen.CloseInfo",
				"RptNotifyCloseScreen.CloseInfo" },
			};

			ReqSdkIF reqSdkIF = new ReqSdkIF();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(false, aorgSetCopyTargetProperty, input, reqSdkIF);
			// ReqSdkIF is an alias for RptNotifyCloseScreen, so that is the type returned.
			return reqSdkIF;
		}
	}
}
