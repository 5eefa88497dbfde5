/*
 * Builds the MessageSetup5_2Library set-device-setting request from the SDK request. A sixteen-row
 * path table, with SettingType plus one row per device setting group, is handed to CopyValue
 * together with the input and a new message, with the request flag set. This class has no response
 * conversion.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class SetDeviceSettingParameter
    {

        /// <summary>
        /// Private constructor: the class is only used through its static method.
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(
                                    SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            // These rows match the get-device-setting response table except for the Result and
            // BrowserSetting rows, which are absent here. Browser settings are therefore not
            // listed for sending in this request.
            string[,] paramTable = new string[,] {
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

            MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting reqMessage = new MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();

            // SettingType is copied in the same call as the settings themselves.
            new CopyValue().CopyTo(true, paramTable, input, reqMessage);

            return reqMessage;
        }

    }

}
