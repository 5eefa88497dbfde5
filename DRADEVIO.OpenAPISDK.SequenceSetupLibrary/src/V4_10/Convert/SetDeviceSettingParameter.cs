/*
 * Builds the set-device-setting request for the device from the SDK request. A fifteen-row path
 * table lists each setting group that is sent, from SettingType through
 * AdminPrivilegeLoginSetting, and CopyValue copies each listed group into a newly created message
 * in a single pass. Within this method the table is the only place that decides which groups reach
 * the device.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// Builds the set-device-setting request from the SDK request.
    /// </summary>
    class SetDeviceSettingParameter
    {
        private SetDeviceSettingParameter() { }

        /// <summary>
        /// Each call creates its own output, so the returned message is never shared between calls.
        /// </summary>
        public static AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // This mirrors the get-device-setting response table, except that BrowserSetting has
            // no row here. A browser setting in the SDK request is therefore not sent. Each new
            // setting group needs a row, or it is silently dropped.
            string[,] ParameterTable = {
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
                { "AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting", "ReqSetDeviceSetting.AdminPrivilegeLoginSetting" }
            };

            AppReqExtSetDeviceSetting output = new AppReqExtSetDeviceSetting();
            // Passing true marks this as a request-direction copy, the same flag the shown request
            // conversions pass, while response conversions pass false.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // The message is returned unsent, and sending it is left to the caller.
            return output;
        }

    }
}
