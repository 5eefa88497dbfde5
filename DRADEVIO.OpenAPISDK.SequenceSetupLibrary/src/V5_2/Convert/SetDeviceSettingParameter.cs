/*
 * Builds the 5.2 set-device-setting request from the SDK request. A sixteen-row path table, one
 * row per setting group plus SettingType, is handed to CopyValue.CopyTo with true, filling a newly
 * created message. This class offers no response conversion.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Device setting command parameter convert class
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// Private constructor, so the class is used only through ToReqMessage.
        /// </summary>
        private SetDeviceSettingParameter()
        {
            return;
        }

        /// <summary>
        /// To request message
        /// </summary>
        /// <param name="input">request command parameter</param>
        /// <returns>request message</returns>
        public static MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            // Sixteen rows map members of the same name. Unlike the get response table, this one
            // has no Result row and no BrowserSetting row, so a browser setting on the SDK request
            // is not copied by this table.
            string[,] parameterTable = new string[,]
                {
                    {"AppReqExtSetDeviceSetting.SettingType","ReqSetDeviceSetting.SettingType"},
                    {"AppReqExtSetDeviceSetting.LogoutSetting","ReqSetDeviceSetting.LogoutSetting"},
                    {"AppReqExtSetDeviceSetting.ScreenSaverSetting","ReqSetDeviceSetting.ScreenSaverSetting"},
                    {"AppReqExtSetDeviceSetting.DefaultPanelSetting","ReqSetDeviceSetting.DefaultPanelSetting"},
                    {"AppReqExtSetDeviceSetting.JobLog","ReqSetDeviceSetting.JobLog"},
                    {"AppReqExtSetDeviceSetting.FaxSetting","ReqSetDeviceSetting.FaxSetting"},
                    {"AppReqExtSetDeviceSetting.PreviewSetting","ReqSetDeviceSetting.PreviewSetting"},
                    {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting","ReqSetDeviceSetting.PrintWithoutAuthSetting"},
                    {"AppReqExtSetDeviceSetting.FunctionLimitation","ReqSetDeviceSetting.FunctionLimitation"},
                    {"AppReqExtSetDeviceSetting.CacheFunctionSetting","ReqSetDeviceSetting.CacheFunctionSetting"},
                    {"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting","ReqSetDeviceSetting.ServerDownCounterLimitSetting"},
                    {"AppReqExtSetDeviceSetting.SingleSignOnSettingList","ReqSetDeviceSetting.SingleSignOnSettingList"},
                    {"AppReqExtSetDeviceSetting.FreeJobSetting","ReqSetDeviceSetting.FreeJobSetting"},
                    {"AppReqExtSetDeviceSetting.ScanToHomeSetting","ReqSetDeviceSetting.ScanToHomeSetting"},
                    {"AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting","ReqSetDeviceSetting.AdminPrivilegeLoginSetting"},
                    {"AppReqExtSetDeviceSetting.SimpleAuthenticationSetting","ReqSetDeviceSetting.SimpleAuthenticationSetting"}
                };
            MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ret = new MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();
            CopyValue copy = new CopyValue();
            // true makes the new message the target of the copy.
            copy.CopyTo(true, parameterTable, input, ret);
            return ret;
        }
    }
}
