/*
 * Copies an SDK device-setting request into a new device message through a sixteen-row path table,
 * which holds SettingType and one row for each setting group, all in a single CopyTo call.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using System;
using System.Collections.Generic;
using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    /// <summary>
    /// Converts the set-device-setting request. It mirrors the get reply table, except that Result
    /// and BrowserSetting do not appear here.
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        private SetDeviceSettingParameter() { }
        /// <summary>
        /// Static entry point with a private constructor, so the class is never instantiated; each
        /// call builds its own table, message and CopyValue.
        /// </summary>
        public static MSG.AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // Each group is copied only if it is listed. A group added to both types but left out
            // of this table is not sent to the device.
            string[,] ParameterTable = {
                {"AppReqExtSetDeviceSetting.SettingType","ReqSetDeviceSetting.SettingType"}
                ,{"AppReqExtSetDeviceSetting.LogoutSetting","ReqSetDeviceSetting.LogoutSetting"}
                ,{"AppReqExtSetDeviceSetting.ScreenSaverSetting","ReqSetDeviceSetting.ScreenSaverSetting"}
                ,{"AppReqExtSetDeviceSetting.DefaultPanelSetting","ReqSetDeviceSetting.DefaultPanelSetting"}
                ,{"AppReqExtSetDeviceSetting.JobLog","ReqSetDeviceSetting.JobLog"}
                ,{"AppReqExtSetDeviceSetting.FaxSetting","ReqSetDeviceSetting.FaxSetting"}
                ,{"AppReqExtSetDeviceSetting.PreviewSetting","ReqSetDeviceSetting.PreviewSetting"}
                ,{"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting","ReqSetDeviceSetting.PrintWithoutAuthSetting"}
                ,{"AppReqExtSetDeviceSetting.FunctionLimitation","ReqSetDeviceSetting.FunctionLimitation"}
                ,{"AppReqExtSetDeviceSetting.CacheFunctionSetting","ReqSetDeviceSetting.CacheFunctionSetting"}
                ,{"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting","ReqSetDeviceSetting.ServerDownCounterLimitSetting"}
                ,{"AppReqExtSetDeviceSetting.SingleSignOnSettingList","ReqSetDeviceSetting.SingleSignOnSettingList"}
                ,{"AppReqExtSetDeviceSetting.FreeJobSetting","ReqSetDeviceSetting.FreeJobSetting"}
                ,{"AppReqExtSetDeviceSetting.ScanToHomeSetting","ReqSetDeviceSetting.ScanToHomeSetting"}
                ,{"AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting","ReqSetDeviceSetting.AdminPrivilegeLoginSetting"}
                ,{"AppReqExtSetDeviceSetting.SimpleAuthenticationSetting","ReqSetDeviceSetting.SimpleAuthenticationSetting"}
            };

            // The message starts empty, so any group missing from the table keeps the
            // constructor's values instead of data from the request.
            MSG.AppReqExtSetDeviceSetting output = new MSG.AppReqExtSetDeviceSetting();
            CopyValue cValue = new CopyValue();

            // Both sides use the same member name after the type prefix, for example LogoutSetting
            // maps to LogoutSetting. A row added for a new group must repeat that name under each
            // prefix.
            cValue.CopyTo(true, ParameterTable, input, output);
            // A new object is returned on every call, and the caller decides when it is sent.
            return output;
        }
    }
}
