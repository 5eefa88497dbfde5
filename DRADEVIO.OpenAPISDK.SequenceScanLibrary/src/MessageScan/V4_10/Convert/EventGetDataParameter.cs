using P02 = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS;

using ReqSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData;

using ResMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData;

using ResSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
	/// <summary>
	/// Converts the get-data request and its answer between the message and SDK forms.
	/// </summary>
	internal class EventGetDataParameter
	{
		public EventGetDataParameter()
		{
		}

		/// <summary>
		/// EventInfo, HashValue, ListSetting and Permission have no rows, so they are not copied
		/// into the SDK request.
		/// </summary>
		static public ReqSdkIF ToReqSdkIF(P02.DevReqExtGetData input)
		{
			/*
			 * Skipped(Continued) : DevReqExtGetData(From the positive end side, sequential)
			 * Skipped              EventInfo    X
			 * Skipped              HashValue    X
			 * Skipped              ListSetting    X
			 * Skipped              Permission    X
			 * Modified             ApplicationRegistration
			 * Modified             DeviceInformation
			 * Modified             Session
			 * Modified             User
			 * Modified             Screen
			 * Modified             ControlValueList
			 * Modified             ObtainCondition
			 * Added              | Langcode
			 */
			string[,] aorgSetCopyTargetProperty =
			{
				{ "DevReqExtGetData.ApplicationRegistration",
				"ReqGetData.ApplicationRegistration" },

				{ "DevReqExtGetData.DeviceInformation",
				"ReqGetData.DeviceInformation" },

				{ "DevReqExtGetData.Session",
				"ReqGetData.Session" },

				{ "DevReqExtGetData.User",
				"ReqGetData.User" },

				{ "DevReqExtGetData.Screen",
				"ReqGetData.Screen" },

				{ "DevReqExtGetData.ControlValueList",
				"ReqGetData.ControlValueList" },

				{ "DevReqExtGetData.ObtainCondition",
				"ReqGetData.ObtainCondition" },

				{ "DevReqExtGetData.Langcode",
				"ReqGetData.Langcode" },
			};

			ReqSdkIF reqSdkIF = new ReqSdkIF();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(false, aorgSetCopyTargetProperty, input, reqSdkIF);
			return reqSdkIF;
		}

		/// <summary>
		/// Ten fields are returned. Context, DescriptionTarget, ReservedValue-3 and ReturnEvent
		/// have no rows, so they stay at their initial values in the response.
		/// </summary>
		static public ResMessage ToResMessage(ResSdkIF input)
		{
			/*
			 * Skipped(Continued) : DevResExtGetData(From the positive end side, sequential)
			 * Skipped              Context    X
			 * Skipped              DescriptionTarget    X
			 * Skipped              ReservedValue-3    X
			 * Skipped              ReturnEvent    X
			 * Modified             Result
			 * Modified             Type
			 * Modified             CategoryList
			 * Modified             JobTicketData
			 * Modified             Message
			 * Modified             ControlList
			 * Modified             OptionalMessageData
			 * Modified             DisplayControl
			 * Modified             ReturnScreen
			 * Modified             State
			 */
			string[,] aorgSetCopyTargetProperty =
			{
				{ "DevResExtGetData.Result",
				"ResGetData.Result" },

				{ "DevResExtGetData.Type",
				"ResGetData.Type" },

				{ "DevResExtGetData.CategoryList",
				"ResGetData.CategoryList" },

				{ "DevResExtGetData.JobTicketData",
				"ResGetData.JobTicketData" },

				{ "DevResExtGetData.Message",
				"ResGetData.Message" },

				{ "DevResExtGetData.ControlList",
				"ResGetData.ControlList" },

				{ "DevResExtGetData.OptionalMessageData",
				"ResGetData.OptionalMessageData" },

				{ "DevResExtGetData.DisplayControl",
				"ResGetData.DisplayControl" },

				{ "DevResExtGetData.ReturnScreen",
				"ResGetData.ReturnScreen" },

				{ "DevResExtGetData.State",
				"ResGetData.State" },
            };

			ResMessage resMessage = new ResMessage();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(true, aorgSetCopyTargetProperty, input, resMessage);
			return resMessage;
		}
	}
}
