/*
 * Converts the custom application setting query in both directions. The request sends only Kind.
 * The reply returns AppButton, Kind and ApplicationGroupingSettingList into the SDK response. Each
 * direction hands its name table to CopyValue.CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    internal class GetCustomApplicationSettingParameter
    {
        private GetCustomApplicationSettingParameter()
        {
        }

		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting input)
		{
			string[,] ArrExchange ={	{"AppReqExtGetCustomApplicationSetting.Kind","ReqGetCustomApplicationSetting.Kind"}	};

				DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();
				CopyValue cv = new CopyValue();
				cv.CopyTo(true,ArrExchange,input, output);

				return output;
		}

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
		{
			// Kind appears in both the request table and this reply table. The SDK response
			// therefore carries the kind returned in the reply alongside the button and grouping
			// settings.
			string[,] ArrExchange ={	{"AppResExtGetCustomApplicationSetting.AppButton","ResGetCustomApplicationSetting.AppButton"},
										{"AppResExtGetCustomApplicationSetting.Kind","ResGetCustomApplicationSetting.Kind"},
										{"AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList","ResGetCustomApplicationSetting.ApplicationGroupingSettingList"}	};

				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();
				CopyValue cv = new CopyValue();
				// A new CopyValue is created here as well, so no state from the request conversion
				// reaches this copy.
				cv.CopyTo(false,ArrExchange,input, output);

				return output;
		}

	}
}
