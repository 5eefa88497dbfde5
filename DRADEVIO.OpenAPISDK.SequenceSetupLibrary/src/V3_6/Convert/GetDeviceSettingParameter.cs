/*
 * Converts device-setting messages in both directions. The request sends only SettingType, with
 * bInFlg true. The response copies Result, the echoed SettingType, and nine setting groups into
 * the SDK type, with bInFlg false. Both methods build a local name table and use a fresh
 * CopyValue. The Common namespace imports supply the SDK types of the response's setting
 * properties.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DefaultPanelSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LogoutSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.JobLogSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenSaverSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class GetDeviceSettingParameter
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private GetDeviceSettingParameter()
		{
		}
		#endregion

		#region Message変換
		/// <summary>
		/// メッセージI/Fに変換する。
		/// </summary>
		/// <param name="input">機器設定情報取得要求情報</param>
		/// <returns>機器設定情報取得要求情報</returns>
		public static AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
{
	// SettingType is the only request property. It travels to the message-library request under
	// the same name.
	string[,] ParameterTable = {
			{ "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" },
		};

	var outMessage = new AppReqExtGetDeviceSetting();
	// bInFlg true marks the request direction.
	new CopyValue().CopyTo(bInFlg: true, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion

		#region SDK_IF変換
		/// <summary>
		/// SDK_IFに変換する
		/// </summary>
		/// <param name="input">機器設定情報取得応答情報</param>
		/// <returns>機器設定情報取得応答情報</returns>
		public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
{
	// The table has eleven rows: Result, SettingType, and nine setting groups. Each property keeps
	// the same name on both sides, so a new group needs one row in the same form.
	string[,] ParameterTable = {
			{ "AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result" },
			{ "AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType" },
			{ "AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting" },
			{ "AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting" },
			{ "AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting" },
			{ "AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting" },
			{ "AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog" },
			{ "AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting" },
			{ "AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting" },
			{ "AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting" },
			{ "AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation" },
		};

	var outMessage = new ResGetDeviceSetting();
	// bInFlg false marks the response direction. Result is copied like any other property and is
	// not checked here.
	new CopyValue().CopyTo(bInFlg: false, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion
	}
}
