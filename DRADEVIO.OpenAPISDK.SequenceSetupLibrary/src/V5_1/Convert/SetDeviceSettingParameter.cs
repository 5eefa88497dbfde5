/*
 * Converts the SDK setDeviceSetting request into the 5.2 AppReqExtSetDeviceSetting message. A
 * sixteen-row name table lists each setting group, and CopyValue.CopyTo with true moves the values
 * into a freshly built message. This class has no response conversion.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the setDeviceSetting method.
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        private SetDeviceSettingParameter() { }
        
        public static AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // These rows match the getDeviceSetting response table, except that this table has no
            // Result or BrowserSetting row. A setting group added to the device setting types
            // needs a row in each table meant to carry it.
            string[,] ParamTable = new string[,]{
                { "AppReqExtSetDeviceSetting.SettingType",  
                    "ReqSetDeviceSetting.SettingType" },
                { "AppReqExtSetDeviceSetting.LogoutSetting",
                    "ReqSetDeviceSetting.LogoutSetting" },
                { "AppReqExtSetDeviceSetting.ScreenSaverSetting",
                    "ReqSetDeviceSetting.ScreenSaverSetting" },
                { "AppReqExtSetDeviceSetting.DefaultPanelSetting",
                    "ReqSetDeviceSetting.DefaultPanelSetting" },
                { "AppReqExtSetDeviceSetting.JobLog",
                    "ReqSetDeviceSetting.JobLog" },
                { "AppReqExtSetDeviceSetting.FaxSetting",
                    "ReqSetDeviceSetting.FaxSetting" },
                { "AppReqExtSetDeviceSetting.PreviewSetting",
                    "ReqSetDeviceSetting.PreviewSetting" },
                { "AppReqExtSetDeviceSetting.PrintWithoutAuthSetting",
                    "ReqSetDeviceSetting.PrintWithoutAuthSetting" },
                { "AppReqExtSetDeviceSetting.FunctionLimitation",
                    "ReqSetDeviceSetting.FunctionLimitation" },
                { "AppReqExtSetDeviceSetting.CacheFunctionSetting",
                    "ReqSetDeviceSetting.CacheFunctionSetting" },
                { "AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting",
                    "ReqSetDeviceSetting.ServerDownCounterLimitSetting" },
                { "AppReqExtSetDeviceSetting.SingleSignOnSettingList",
                    "ReqSetDeviceSetting.SingleSignOnSettingList" },
                { "AppReqExtSetDeviceSetting.FreeJobSetting",
                    "ReqSetDeviceSetting.FreeJobSetting" },
                { "AppReqExtSetDeviceSetting.ScanToHomeSetting",
                    "ReqSetDeviceSetting.ScanToHomeSetting" },
                { "AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting",
                    "ReqSetDeviceSetting.AdminPrivilegeLoginSetting" },
                { "AppReqExtSetDeviceSetting.SimpleAuthenticationSetting",
                    "ReqSetDeviceSetting.SimpleAuthenticationSetting" }
            };
            AppReqExtSetDeviceSetting output = new AppReqExtSetDeviceSetting();
            // Passing true matches the other request-direction converters.
            new CopyValue().CopyTo(true, ParamTable, input, output);
            return output;
        }
    }
}
