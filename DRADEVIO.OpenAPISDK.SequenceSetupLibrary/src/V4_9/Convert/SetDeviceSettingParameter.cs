/*
 * Converts an SDK device-setting request into the message that is sent. It creates an empty
 * message and passes it, together with the input, to CopyValue.CopyTo with a table of fifteen path
 * pairs. The first column of each row names a message property, the second names the input
 * property of the same name, and the first segment of each path is the root type name. All reading
 * and writing happens inside CopyTo. This method only builds the table, creates the two objects
 * and returns the message.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// SetDeviceSettingパラメータ変換クラス
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// SetDeviceSettingパラメータ変換クラス
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// SetDeviceSettingリクエストメッセージを作成します
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>メッセージ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
		{
			// The table maps each device setting group to the property of the same name. A group
			// with no row here is never sent to the device.
			string[,] ParameterTable = new string[,] {
					{ "AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType" }
					, { "AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting" }
					, { "AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting" }
					, { "AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting" }
					, { "AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog" }
					, { "AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting" }
					, { "AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting" }
					, { "AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting" }
					, { "AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation" }
					, { "AppReqExtSetDeviceSetting.CacheFunctionSetting", "ReqSetDeviceSetting.CacheFunctionSetting" }
					, { "AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting", "ReqSetDeviceSetting.ServerDownCounterLimitSetting" }
					, { "AppReqExtSetDeviceSetting.SingleSignOnSettingList", "ReqSetDeviceSetting.SingleSignOnSettingList" }
					, { "AppReqExtSetDeviceSetting.FreeJobSetting", "ReqSetDeviceSetting.FreeJobSetting" }
					, { "AppReqExtSetDeviceSetting.ScanToHomeSetting", "ReqSetDeviceSetting.ScanToHomeSetting" }
					, { "AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting", "ReqSetDeviceSetting.AdminPrivilegeLoginSetting" }
			};
			// The message is created inside the method, so each call returns a separate object
			// that no other caller holds.
			MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting output = new MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();
			CopyValue copyValue = new CopyValue();
			// Every listed group is copied in a single CopyTo pass over this table.
			copyValue.CopyTo(true, ParameterTable, input, output);

			// Nothing here catches exceptions, so a failure inside CopyTo reaches the caller as an
			// exception rather than as a partly filled message.
			return output;
		}
	}
}
