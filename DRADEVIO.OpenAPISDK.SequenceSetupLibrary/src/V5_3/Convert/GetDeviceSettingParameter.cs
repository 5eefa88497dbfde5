/*
 * Converts a device-setting query between the SDK's objects and the message-layer objects in both
 * directions. ToReqMessage turns an SDK request into a message request, and ToResSdkIF turns a
 * message response into an SDK response. Each method builds its own table of property-path pairs,
 * creates an empty output object and passes the table, the input and the output to
 * CopyValue.CopyTo. The two methods share no state, so either can be called alone and in any
 * order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using ReqGetDeviceSettingNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using ResGetDeviceSettingNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
	class GetDeviceSettingParameter
	{
		/// <summary>
		/// The private constructor stops callers from creating instances, so the class is reached
		/// only through its static converters.
		/// </summary>
		private GetDeviceSettingParameter()
		{
		}

		// Reqの変換処理
		public static NsMessageSetup.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(
			ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] { { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" } };

			// A new message object is created on every call, so nothing carries over from one
			// request to the next.
			AppReqExtGetDeviceSetting output
				= new AppReqExtGetDeviceSetting();

			// Each table row puts the message-side path first and the SDK-side path second. Here
			// the output is the first-column type and true is passed. ToResSdkIF, whose input is
			// the first-column type, passes false.
			new CopyValue().CopyTo(true, ParameterTable, input, output);

			return output;
		}

		// Resの変換処理
		public static ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(
			NsMessageSetup.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] { 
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
				{ "AppResExtGetDeviceSetting.CacheFunctionSetting", "ResGetDeviceSetting.CacheFunctionSetting" },
				{ "AppResExtGetDeviceSetting.ServerDownCounterLimitSetting", "ResGetDeviceSetting.ServerDownCounterLimitSetting" },
				{ "AppResExtGetDeviceSetting.SingleSignOnSettingList", "ResGetDeviceSetting.SingleSignOnSettingList" },
                { "AppResExtGetDeviceSetting.FreeJobSetting", "ResGetDeviceSetting.FreeJobSetting" },
                { "AppResExtGetDeviceSetting.ScanToHomeSetting", "ResGetDeviceSetting.ScanToHomeSetting" },
                { "AppResExtGetDeviceSetting.AdminPrivilegeLoginSetting", "ResGetDeviceSetting.AdminPrivilegeLoginSetting" },
                { "AppResExtGetDeviceSetting.SimpleAuthenticationSetting", "ResGetDeviceSetting.SimpleAuthenticationSetting" },
			};

			// 戻り値
			ResGetDeviceSettingNS.ResGetDeviceSetting output = new ResGetDeviceSettingNS.ResGetDeviceSetting();
			
			// Only the 18 paths listed in the table are handed to CopyTo, from Result through
			// SimpleAuthenticationSetting. A property added to both response types needs its own
			// row here before it becomes part of this mapping.
			new CopyValue().CopyTo(false, ParameterTable, input, output);

			// The returned SDK object is a fresh instance separate from the message response
			// passed in.
			return output;
		}
	}
}
