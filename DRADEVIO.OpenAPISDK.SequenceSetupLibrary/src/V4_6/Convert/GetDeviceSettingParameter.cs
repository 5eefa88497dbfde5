/*
 * Converts a get-device-setting request into the message-side type, and converts the message-side
 * reply back into the SDK-side result. The request sends only SettingType. The reply maps fourteen
 * setting groups by name, including SettingType and Result. Both directions create an empty target
 * and call CopyValue.CopyTo with the pair table, true for the request and false for the reply.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// GetDeviceSettingParameterのクラスです。
    /// PresentationLayerから受け取ったSDKパラメータをMessegeSetup向けメッセージが扱うMessageSetup型に置き換えます。
    /// </summary>
    /// <remarks>
    /// SDKの標準的なロジック追加ルールを適用しています。
    /// </remarks>
    internal class GetDeviceSettingParameter
    {
        private GetDeviceSettingParameter() { }
        // フィールドプロパティ変換
        public static AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
        {
            // The single row means the request carries SettingType and nothing else.
            string[,] MatchList = new string[,]{
				{"AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"}// SettingType
            };

            AppReqExtGetDeviceSetting mtOutput = new AppReqExtGetDeviceSetting();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, MatchList, input, mtOutput);
            return mtOutput;
        }
        // フィールドプロパティ変換
        public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            // All fourteen rows use identical names on both sides. A setting group added to the
            // reply reaches the result only once a row naming it is added here.
            string[,] MatchList = new string[,]{
				{"AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result"}, // Result
				{"AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType"}, // SettingType
				{"AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting"}, // LogoutSetting
				{"AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting"}, // ScreenSaverSetting
				{"AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting"}, // DefaultPanelSetting
				{"AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting"}, // BrowserSetting
				{"AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog"}, // JobLog
				{"AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting"}, // FaxSetting
				{"AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting"}, // PreviewSetting
				{"AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting"}, // PrintWithoutAuthSetting
				{"AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation"}, // FunctionLimitation
				{"AppResExtGetDeviceSetting.CacheFunctionSetting", "ResGetDeviceSetting.CacheFunctionSetting"}, // CacheFunctionSetting
				{"AppResExtGetDeviceSetting.ServerDownCounterLimitSetting", "ResGetDeviceSetting.ServerDownCounterLimitSetting"}, // ServerDownCounterLimitSetting
				{"AppResExtGetDeviceSetting.SingleSignOnSettingList", "ResGetDeviceSetting.SingleSignOnSettingList"} // SingleSignOnSettingList
            };

            ResGetDeviceSetting pOutput = new ResGetDeviceSetting();
            CopyValue cv = new CopyValue();
            // false marks the reply direction, matching the other ToResSdkIF converters in these
            // files.
            cv.CopyTo(false, MatchList, input, pOutput);

            return pOutput;
        }
    }
}
