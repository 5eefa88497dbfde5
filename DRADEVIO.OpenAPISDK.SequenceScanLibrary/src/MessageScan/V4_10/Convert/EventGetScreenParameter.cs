using P02 = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS;

using ReqSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen;

using ResMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen;

using ResSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
	/// <summary>
	/// Converts the get-screen request and its answer between the message and SDK forms.
	/// </summary>
	internal class EventGetScreenParameter
	{
		public EventGetScreenParameter()
		{
		}

		/// <summary>
		/// EventInfo is carried into the SDK request here, while HashValue, Permission and
		/// ReservedValue-3 are dropped.
		/// </summary>
		static public ReqSdkIF ToReqSdkIF(P02.DevReqExtGetScreen input)
		{
			/*
			 * Skipped(Continued) : DevReqExtGetScreen(From the positive end side, sequential)
			 * Skipped              HashValue    X
			 * Skipped              Permission    X
			 * Skipped              ReservedValue-3    X
			 * Modified             ApplicationRegistration
			 * Modified             EventInfo
			 * Modified             Session
			 * Modified             DeviceInformation
			 * Modified             User
			 * Added              | Langcode
			 */
			string[,] aorgSetCopyTargetProperty =
			{
				{ "DevReqExtGetScreen.ApplicationRegistration",
				"ReqGetScreen.ApplicationRegistration" },

				{ "DevReqExtGetScreen.DeviceInformation",
				"ReqGetScreen.DeviceInformation" },

				{ "DevReqExtGetScreen.Session",
				"ReqGetScreen.Session" },

				{ "DevReqExtGetScreen.User",
				"ReqGetScreen.User" },

				{ "DevReqExtGetScreen.EventInfo",
				"ReqGetScreen.EventInfo" },

				{ "DevReqExtGetScreen.Langcode",
				"ReqGetScreen.Langcode" },
			};

			ReqSdkIF reqSdkIF = new ReqSdkIF();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(false, aorgSetCopyTargetProperty, input, reqSdkIF);
			return reqSdkIF;
		}

		/// <summary>
		/// Only Result, Screen, PreCheck and LoginFromAuthDevice go back to the device. Skipped
		/// fields such as Transition and SelectedScreen are never filled from the SDK.
		/// </summary>
		static public ResMessage ToResMessage(ResSdkIF input)
		{
			/*
			 * Skipped(Continued) : DevResExtGetScreen(From the positive end side, sequential)
			 * Skipped              Context    X
			 * Skipped              DescriptionTarget    X
			 * Skipped              Flags    X
			 * Skipped              ReservedValue-3    X
			 * Skipped              SelectedScreen    X
			 * Skipped              State    X
			 * Skipped              Transition    X
			 * Modified             Result
			 * Modified             Screen
			 * Modified             PreCheck
			 * Modified             LoginFromAuthDevice
			 */
			string[,] aorgSetCopyTargetProperty =
			{
				{ "DevResExtGetScreen.Result",
				"ResGetScreen.Result" },

				{ "DevResExtGetScreen.Screen",
				"ResGetScreen.Screen" },

				{ "DevResExtGetScreen.PreCheck",
				"ResGetScreen.PreCheck" },

				{ "DevResExtGetScreen.LoginFromAuthDevice",
				"ResGetScreen.LoginFromAuthDevice" },
			};

			ResMessage resMessage = new ResMessage();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(true, aorgSetCopyTargetProperty, input, resMessage);
			return resMessage;
		}
	}
}
