using P02 = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS;

using ReqSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData;

using ResMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData;

using ResSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
	/// <summary>
	/// Converts the control-data request and its answer between the message and SDK forms.
	/// </summary>
	internal class EventGetControlDataParameter
	{
		public EventGetControlDataParameter()
		{
		}

		/// <summary>
		/// Seven message fields, from CalledScreen through ReservedValue-3, have no rows and never
		/// reach the SDK. Langcode is carried over.
		/// </summary>
		static public ReqSdkIF ToReqSdkIF(P02.DevReqExtGetControlData input)
		{
			/*
			 * Skipped(Continued) : DevReqExtGetControlData(From the positive end side, sequential)
			 * Skipped              CalledScreen    X
			 * Skipped              ControlValueList    X
			 * Skipped              EventInfo    X
			 * Skipped              HashValue    X
			 * Skipped              ListSetting    X
			 * Skipped              Permission    X
			 * Skipped              ReservedValue-3    X
			 * Modified             ApplicationRegistration
			 * Modified             DeviceInformation
			 * Modified             Session
			 * Modified             ObtainCondition
			 * Modified             User
			 * Added              | Langcode
			 */
			string[,] aorgSetCopyTargetProperty =
			{
				{ "DevReqExtGetControlData.ApplicationRegistration",
				"ReqGetControlData.ApplicationRegistration" },

				{ "DevReqExtGetControlData.DeviceInformation",
				"ReqGetControlData.DeviceInformation" },

				{ "DevReqExtGetControlData.Session",
				"ReqGetControlData.Session" },

				{ "DevReqExtGetControlData.User",
				"ReqGetControlData.User" },

				{ "DevReqExtGetControlData.ObtainCondition",
				"ReqGetControlData.ObtainCondition" },

				{ "DevReqExtGetControlData.Langcode",
				"ReqGetControlData.Langcode" },
			};

			ReqSdkIF reqSdkIF = new ReqSdkIF();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(false, aorgSetCopyTargetProperty, input, reqSdkIF);
			return reqSdkIF;
		}

		/// <summary>
		/// Only Result and SelectionData go back to the device. Fields such as ControlValueList and
		/// State are left as the new message starts them.
		/// </summary>
		static public ResMessage ToResMessage(ResSdkIF input)
		{
			/*
			 * Skipped(Continued) : DevResExtGetControlData(From the positive end side, sequential)
			 * Skipped              Context    X
			 * Skipped              ControlValueList    X
			 * Skipped              DescriptionTarget    X
			 * Skipped              ReservedValue-3    X
			 * Skipped              ReturnEvent    X
			 * Skipped              State    X
			 * Modified             Result
			 * Added                SelectionData
			 */
			string[,] aorgSetCopyTargetProperty =
			{
				{ "DevResExtGetControlData.Result",
				"ResGetControlData.Result" },

				{ "DevResExtGetControlData.SelectionData",
				"ResGetControlData.SelectionData" },
			};

			ResMessage resMessage = new ResMessage();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(true, aorgSetCopyTargetProperty, input, resMessage);
			return resMessage;
		}
	}
}
