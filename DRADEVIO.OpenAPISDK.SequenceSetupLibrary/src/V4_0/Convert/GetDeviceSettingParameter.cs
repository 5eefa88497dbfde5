/*
 * Converts the device-setting call. ToReqMessage copies the SDK request's SettingType into an
 * AppReqExtGetDeviceSetting message. ToResSdkIF copies Result, SettingType and nine setting groups
 * (logout, screen saver, default panel, browser, job log, fax, preview, print without
 * authentication and function limitation) from the reply into the SDK's ResGetDeviceSetting. Both
 * use CopyValue.CopyTo with a name table, true for the request and false for the response.
 */
using System;
using System.Collections.Generic;

using SDKSequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class GetDeviceSettingParameter
    {
        private GetDeviceSettingParameter()
        { }

        public static MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(SDKSequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            string[,] ParameterTable =
            {    
                {"AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"},
            };
            MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting output = new MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static SDKSequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            // SettingType is mapped in both directions: the request carries it out, and this table
            // copies the reply's value back, so the result shows the type the reply reports rather
            // than the one requested.
            string[,] ParameterTable =
            {
                {"AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result"},
                {"AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType"},
                {"AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting"},
                {"AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting"},
                {"AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting"},
                {"AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting"},
                {"AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog"},
                {"AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting"},
                {"AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting"},
                {"AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation"},
            };
            SDKSequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting output = new SDKSequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();
            CopyValue copyValue = new CopyValue();
            // false is the value every ToResSdkIF in these converters passes.
            copyValue.CopyTo(false, ParameterTable, input, output);            
            return output;
        }
    }
}
