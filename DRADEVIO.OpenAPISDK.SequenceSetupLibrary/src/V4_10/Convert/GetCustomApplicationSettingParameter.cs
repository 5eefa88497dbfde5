/*
 * Converts the custom application setting query in both directions. ToReqMessage sends only Kind,
 * and ToResSdkIF copies AppButton, Kind and the application grouping setting list from the reply
 * into a new SDK response. Each method builds a two-column path table, with the message side on
 * the left and the SDK side on the right, and passes it with both objects to a new CopyValue,
 * using true for the request and false for the reply. Nothing is stored between calls.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{

	/// <summary>
	/// Converter for both directions of the custom application setting query.
	/// </summary>
	class GetCustomApplicationSettingParameter
	{
		/// <summary>
		/// Private so the class is used only through its static converters.
		/// </summary>
		private GetCustomApplicationSettingParameter()
		{
		}


		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting
			ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting input)
		{
			// Kind is the only request field sent.
			string[,] CopyKeyArray = {
				{
					"AppReqExtGetCustomApplicationSetting.Kind",
					"ReqGetCustomApplicationSetting.Kind"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();
			// True selects the request direction of CopyTo.
			new CopyValue().CopyTo(true, CopyKeyArray, input, output);

			return output;
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting
			ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
		{
			// Kind appears again in the reply and is copied back along with AppButton and the
			// grouping list.
			string[,] CopyKeyArray = {
				{
					"AppResExtGetCustomApplicationSetting.AppButton",
					"ResGetCustomApplicationSetting.AppButton"
				}, {
					"AppResExtGetCustomApplicationSetting.Kind",
					"ResGetCustomApplicationSetting.Kind"
				}, {
					"AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList",
					"ResGetCustomApplicationSetting.ApplicationGroupingSettingList"
				}
			};

			var output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();
			// False selects the reply direction, as in every ToResSdkIF in this folder.
			new CopyValue().CopyTo(false, CopyKeyArray, input, output);

			return output;
		}
	}

}
