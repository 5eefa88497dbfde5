/*
 * Turns an SDK-side set-device-setting request into the outgoing message through one table-driven
 * CopyValue.CopyTo call. Each of the sixteen table rows pairs a path on the message type (left)
 * with a path on the request type (right). Both paths start with the class name and end with the
 * same field name. The class has no state and no order of calls, so each request is converted on
 * its own.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using ReqSetDeviceSettingNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
	/// <summary>
	/// Builds the set-device-setting message. Its table mirrors the get reply's table without
	/// Result, and also without BrowserSetting.
	/// </summary>
	class SetDeviceSettingParameter
	{
		/// <summary>
		/// The private constructor keeps the class from being created, so the converter is only
		/// used through its static method.
		/// </summary>
		private SetDeviceSettingParameter()
		{
		}

		// Reqの変換処理
        public static NsMessageSetup.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(
			ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] {
                { "AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType" },
                { "AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting" },
                { "AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting" },
                { "AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting" },
                { "AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog" },
                { "AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting" },
                { "AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting" },
                { "AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting" },
                { "AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation" },
                { "AppReqExtSetDeviceSetting.CacheFunctionSetting", "ReqSetDeviceSetting.CacheFunctionSetting" },
                { "AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting", "ReqSetDeviceSetting.ServerDownCounterLimitSetting" },
                { "AppReqExtSetDeviceSetting.SingleSignOnSettingList", "ReqSetDeviceSetting.SingleSignOnSettingList" },
                { "AppReqExtSetDeviceSetting.FreeJobSetting", "ReqSetDeviceSetting.FreeJobSetting" },
                { "AppReqExtSetDeviceSetting.ScanToHomeSetting", "ReqSetDeviceSetting.ScanToHomeSetting" },
                { "AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting", "ReqSetDeviceSetting.AdminPrivilegeLoginSetting" },
                { "AppReqExtSetDeviceSetting.SimpleAuthenticationSetting", "ReqSetDeviceSetting.SimpleAuthenticationSetting" },
			};

			// The message is created fresh on each call, and the table copy is the only thing that
			// writes to it. A field with no row therefore keeps the message type's default. The
			// comma after the last table row is legal in a C# array initializer and adds no empty
			// row.
			AppReqExtSetDeviceSetting output
				= new AppReqExtSetDeviceSetting();

			// Any setting without a row here is never sent to the device.
			new CopyValue().CopyTo(true, ParameterTable, input, output);

			// The caller gets the newly built message and does not share it with the input.
			return output;
		}
	}
}
